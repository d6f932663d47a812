/*
 * Carries one text message, fixed at construction, to handlers of debug events.
 */
using System;

namespace ZALMEDEX.Helpers
{
    public sealed class MessageEventArgs : EventArgs
    {
        public string Message { get; }

        public MessageEventArgs(string message)
        {
            Message = message;
        }
    }
}
