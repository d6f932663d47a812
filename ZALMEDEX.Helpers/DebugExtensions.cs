/*
 * Prefixes debug messages with the local time to milliseconds, using invariant culture so
 * separators never vary.
 */
using System;
using System.Globalization;

namespace ZALMEDEX.Helpers
{
    static class DebugExtensions
    {
        internal static string AddTimestamp(this string message)
        {
            return DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + message;
        }
    }
}
