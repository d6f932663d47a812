/*
 * Passes debug text to any subscriber of the static DebugMessage event; with no subscriber nothing
 * happens.
 */
using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Helpers
{
    public static class DebugHelper
    {
        public static event EventHandler<MessageEventArgs> DebugMessage;

        public static void WriteLine(string debugOutput)
        {
            WriteLine(debugOutput, true);
        }

        public static void WriteLine(string debugOutput, bool includeTimestamp)
        {
            DebugMessage?.Invoke(null, new MessageEventArgs(debugOutput, includeTimestamp));
        }

        public static void WriteLineIfListenerAttached(bool includeTimestamp, Func<string> getMessage)
        {
            // Copied to a local so an unsubscribe between the null check and the call cannot leave
            // it null; getMessage runs only when someone is listening.
            var eh = DebugMessage;
            if (eh == null || getMessage == null)
            {
                return;
            }

            eh(null, new MessageEventArgs(getMessage(), includeTimestamp));
        }
    }
}
