/*
 * Supplies the Spectro 1 data that the main connector dispatches to: device info, the connection
 * methods it supports, and instruction text and images for each connection state. Connecting is
 * handed to the VariableColor connector with the Spectro 1 device type. Instruction text passes
 * through that connector's count-token replacement before it is returned. The device info object
 * is created on first use and shared afterwards.
 */
using ZALMEDEX.Mobile.DeviceConnector.Helpers;
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using ZALMEDEX.Mobile.DeviceConnector.Models;
using ZALMEDEX.Mobile.DeviceConnector.Resources;
using ZALMEDEX.Mobile.DeviceConnector.Variable;
using System;
using System.Collections.Generic;

namespace ZALMEDEX.Mobile.DeviceConnector.Spectro1
{
    internal static class Spectro1Connector
    {
        /// <summary>
        /// Backing field for the shared device info, filled by the property below on first read.
        /// </summary>
        static Spectro1DeviceInfo _spectro1DeviceInfo;

        /// <summary>
        /// Creates the instance on the first read and returns that same instance on every later
        /// read.
        /// </summary>
        static Spectro1DeviceInfo Spectro1DeviceInfo => _spectro1DeviceInfo ?? (_spectro1DeviceInfo = new Spectro1DeviceInfo());

        /// <summary>
        /// Gets the device info for this device type.
        /// </summary>
        public static IDeviceInfo DeviceInfo => Spectro1DeviceInfo;

        /// <summary>
        /// Gets the available connection methods for this device type.
        /// </summary>
        public static List<ConnectionMethodInfo> AvailableConnectionMethods => new List<ConnectionMethodInfo>
        {
            new ConnectionMethodInfo
            {
                // DirectConnect is the only listed method, matching the only case ConnectStart
                // accepts; the property builds a new list on each read, so a caller changing it
                // does not affect later reads.
                ConnectionMethod = ConnectionMethod.DirectConnect,
                Name = Strings.Spectro1DirectConnectName,
                Description = Strings.Spectro1DirectConnectDescription,
                SupportsRememberedDevices = true
            },
       };

        /// <summary>
        /// Gets the instructions for Spectro 1 based upon its state.
        /// </summary>
        /// <returns>The instructions.</returns>
        /// <param name="state">Connection State.</param>
        /// <param name="method">Connection method.</param>
        /// <param name="deviceCount">Device count.</param>
        public static ConnectionInstructions GetInstructions(ConnectionState state, ConnectionMethod method, int deviceCount = 0)
        {
            // A fresh object is built per call, so the count replacement below never edits
            // instructions returned earlier.
            var instructions = new ConnectionInstructions();

            // States without a case, such as InitializationFailed, NoDevicesFound or TimeOut,
            // reach the default branch and return null instead of instructions.
            switch (state)
            {
                case ConnectionState.Disconnected:
                    instructions.InstructionTitle = Strings.Spectro1InstructionDisconnectedTitle;
                    instructions.InstructionDetail = Strings.Spectro1InstructionDisconnectedDetail;
                    instructions.InstructionImageResourceName = Spectro1DeviceInfo.ImageResourceName;
                    break;

                case ConnectionState.ScanningForDevices:
                    instructions.InstructionTitle = Strings.Spectro1InstructionScanningForDevicesTitle;
                    instructions.InstructionDetail = Strings.Spectro1InstructionScanningForDevicesDetail;
                    // The Button image resolves to spectro1button.png through the Spectro1Images
                    // extension.
                    instructions.InstructionImageResourceName = Spectro1DeviceInfo.ResourceName(Spectro1Images.Button.ToFilename());
                    break;

                case ConnectionState.FinishedScanningForDevices:
                    instructions.InstructionTitle = Strings.Spectro1InstructionFinishedScanningForDevicesTitle;
                    instructions.InstructionDetail = Strings.Spectro1InstructionFinishedScanningForDevicesDetail;
                    instructions.InstructionImageResourceName = Spectro1DeviceInfo.ImageResourceName;
                    break;

                // Both states share the same title, detail and image.
                case ConnectionState.ConnectingToDevices:
                case ConnectionState.AwaitingConfirmation:
                    instructions.InstructionTitle = Strings.Spectro1InstructionConnectingToDevicesTitle;
                    instructions.InstructionDetail = Strings.Spectro1InstructionConnectingToDevicesDetail;
                    instructions.InstructionImageResourceName = Spectro1DeviceInfo.ResourceName(Spectro1Images.Button.ToFilename());
                    break;

                case ConnectionState.GettingCalibration:
                    instructions.InstructionTitle = Strings.Spectro1InstructionGettingCalibrationTitle;
                    instructions.InstructionDetail = Strings.Spectro1InstructionGettingCalibrationDetail;
                    instructions.InstructionImageResourceName = Spectro1DeviceInfo.ResourceName(Spectro1Images.Button.ToFilename());
                    break;

                case ConnectionState.DeviceReady:
                    instructions.InstructionTitle = Strings.Spectro1InstructionDeviceReadyTitle;
                    instructions.InstructionDetail = Strings.Spectro1InstructionDeviceReadyDetail;
                    instructions.InstructionImageResourceName = Spectro1DeviceInfo.ResourceName(Spectro1Images.Connected.ToFilename());
                    break;

                // All three calibration steps show the same text and the Calibrate image, so the
                // steps cannot be told apart from these instructions.
                case ConnectionState.DeviceNeedsCalibration:
                case ConnectionState.DeviceNeedsCalibrationStep2:
                case ConnectionState.DeviceNeedsCalibrationStep3:
                    instructions.InstructionTitle = Strings.Spectro1InstructionDeviceNeedsCalibrationTitle;
                    instructions.InstructionDetail = Strings.Spectro1InstructionDeviceNeedsCalibrationDetail;
                    instructions.InstructionImageResourceName = Spectro1DeviceInfo.ResourceName(Spectro1Images.Calibrate.ToFilename());
                    break;

                // Failure reuses the Calibrate image and differs from the needs-calibration states
                // only in its text.
                case ConnectionState.CalibrationFailed:
                    instructions.InstructionTitle = Strings.Spectro1InstructionCalibrationFailedTitle;
                    instructions.InstructionDetail = Strings.Spectro1InstructionCalibrationFailedDetail;
                    instructions.InstructionImageResourceName = Spectro1DeviceInfo.ResourceName(Spectro1Images.Calibrate.ToFilename());
                    break;

                default:
                    return null;
            }

            // Replaces "{count}" in the title and detail. A deviceCount of 0 (the default) falls
            // back to the last count the VariableColor SDK reported. For example, with the
            // argument 0 and a stored count of 2, the text reads "2".
            // DeviceConnector.GetInstructions never passes a count, so it always gets the stored
            // value.
            return VariableConnector.ReplaceValuesInInstructions(deviceCount, instructions);
        }

        /// <summary>
        /// Tries to connect to the specified device. This operation will return with success as soon as a single device is found.
        /// </summary>
        public static void ConnectStart(ConnectionMethod method)
        {
            switch (method)
            {
                case ConnectionMethod.DirectConnect:
                    // Passing Spectro1 makes the VariableColor connector look up the last
                    // connected device id for this type before scanning.
                    VariableConnector.ConnectStart(DeviceType.Spectro1);
                    break;

                default:
                    // Any other method fails at once, before the SDK is touched.
                    throw new NotSupportedException($"Connection method {method} is not supported by Spectro 1");
            }

        }
    }

    /// <summary>
    /// Device info for the Spectro 1.
    /// </summary>
    public sealed class Spectro1DeviceInfo : IDeviceInfo
    {
        public DeviceType DeviceType => DeviceType.Spectro1;

        public string Name => "Spectro 1";

        /// <summary>
        /// Resolves spectro1.png through the ResourceName extension on this info object.
        /// </summary>
        public string ImageResourceName => this.ResourceName(Spectro1Images.Default.ToFilename());
    }
}
