using System;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    /// Converts between DateTime and Unix time in seconds, as measurements store it.
    /// </summary>
    public static class DateTimeHelper
    {
        public static DateTime ToDateTime(long unixTime)
        {
            return DateTimeOffset.FromUnixTimeSeconds(unixTime).UtcDateTime;
        }

        public static long ToUnixTime(this DateTime dateTime)
        {
            return new DateTimeOffset(dateTime.ToUniversalTime()).ToUnixTimeSeconds();
        }
    }
}
