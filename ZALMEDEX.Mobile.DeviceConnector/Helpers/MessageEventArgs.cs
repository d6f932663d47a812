/*
 * Wraps a debug message and prefixes the local time in invariant-culture HH:mm:ss.fff form unless
 * told not to, e.g. "Ready" becomes "14:03:07.125 Ready".
 */
using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Helpers
{
    public sealed class MessageEventArgs : EventArgs
    {
        public string Message { get; }

        public MessageEventArgs(string message) : this(message, true)
        {
        }

        public MessageEventArgs(string message, bool includeTimestamp)
        {
            Message = includeTimestamp
                ? $"{DateTime.Now.ToString("HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture)} {message}"
                : message;
        }
    }
}
