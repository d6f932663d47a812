/*
 * Helpers for the connection-state and observer enums.
 */
namespace ZALMEDEX.Mobile.DeviceConnector.Helpers
{
    public static class EnumExtensions
    {
        /// <summary>
        /// True only for the four in-between states, values 2 through 5; Disconnected, DeviceReady
        /// and every finished or error state give false.
        /// </summary>
        public static bool ConnectingInProgress(this ConnectionState state)
        {
            return state == ConnectionState.ScanningForDevices
                || state == ConnectionState.ConnectingToDevices
                || state == ConnectionState.AwaitingConfirmation
                || state == ConnectionState.GettingCalibration;
        }

        public static string ToDisplayString(this ObserverType observer)
        {
            switch (observer)
            {
                case ObserverType.twoDeg: return "2°";
                case ObserverType.tenDeg: return "10°";
                // Undefined observer values give an empty string rather than throwing.
                default: return "";
            }
        }
    }
}
