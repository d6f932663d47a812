/*
 * Feeds VariableTechSdkImplementation.OnError a series of fake Java errors and collects what it
 * raises through ConnectionError. Five calls produce three exceptions. Two error texts map to
 * connector exception types, the Bluetooth one keeps its full text as the message, and the
 * initialization failure and null raise nothing.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Variable.Android;

namespace Chameleon.Tests
{
    public class VariableSdkTests
    {
        /// <summary>A Java exception as the SDK hands it to its error listener.</summary>
        sealed class JavaError : Java.Lang.Object
        {
            readonly string _text;

            public JavaError(string text) => _text = text;

            /// <summary>
            /// The error text under test is what ToString returns, as for the SDK's own exceptions.
            /// </summary>
            public override string ToString() => _text;
        }

        [Fact]
        public void SdkErrorsBecomeTheConnectorsExceptions()
        {
            var sdk = new VariableTechSdkImplementation();
            var errors = new List<Exception>();
            sdk.ConnectionError += (sender, e) => errors.Add(e.Exception);

            sdk.OnError(new JavaError("com.variable.error.ZeroColorimetersDiscoveredException"));
            sdk.OnError(new JavaError("com.variable.error.ButtonPressTimeoutException"));
            sdk.OnError(new JavaError("com.variable.error.VariableException: Failed to initialize Variable SDK"));
            sdk.OnError(new JavaError("com.variable.error.BluetoothDiscoveryException: 2"));
            sdk.OnError(null);

            // Assert.Collection also fails on any extra entry, so this pins the count at three.
            Assert.Collection(errors,
                e => Assert.IsType<NoDevicesFoundException>(e),
                e => Assert.IsType<ButtonTimeOutException>(e),
                e => Assert.Equal("com.variable.error.BluetoothDiscoveryException: 2", e.Message));
        }
    }
}
