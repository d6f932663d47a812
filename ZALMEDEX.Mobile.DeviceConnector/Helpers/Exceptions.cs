/*
 * Declares five sealed exception types, one for each distinct failure: no devices found, a button
 * wait timing out, failed initialization, ambient light detected and failed calibration. Each
 * offers the usual empty, message and message-plus-inner constructors, all passing straight to
 * Exception. None carries extra data, so callers tell them apart only by type.
 */
using System;
using System.Runtime.Serialization;

namespace ZALMEDEX.Mobile.DeviceConnector.Helpers
{
    /// <summary>
    /// Marked serializable so the exception, with its message and inner exception, can be
    /// serialized.
    /// </summary>
    [Serializable]
    public sealed class NoDevicesFoundException : Exception
    {
        public NoDevicesFoundException() { }

        public NoDevicesFoundException(string message) : base(message) { }

        public NoDevicesFoundException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Serialization uses this constructor to rebuild the exception from stored data; it stays
        /// private because the class is sealed and nothing derives from it.
        /// </summary>
        NoDevicesFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public sealed class ButtonTimeOutException : Exception
    {
        public ButtonTimeOutException() { }

        public ButtonTimeOutException(string message) : base(message) { }

        public ButtonTimeOutException(string message, Exception innerException) : base(message, innerException) { }

        ButtonTimeOutException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public sealed class InitializationFailedException : Exception
    {
        public InitializationFailedException() { }

        public InitializationFailedException(string message) : base(message) { }

        public InitializationFailedException(string message, Exception innerException) : base(message, innerException) { }

        InitializationFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public sealed class AmbientLightDetectedException : Exception
    {
        public AmbientLightDetectedException() { }

        public AmbientLightDetectedException(string message) : base(message) { }

        public AmbientLightDetectedException(string message, Exception innerException) : base(message, innerException) { }

        AmbientLightDetectedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public sealed class CalibrationFailedException : Exception
    {
        public CalibrationFailedException() { }

        public CalibrationFailedException(string message) : base(message) { }

        public CalibrationFailedException(string message, Exception innerException) : base(message, innerException) { }

        CalibrationFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
