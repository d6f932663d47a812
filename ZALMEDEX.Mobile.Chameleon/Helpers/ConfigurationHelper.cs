using System;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    /// Build-time switches and defaults read by the rest of the app. Changing a value here means
    /// changing the build.
    /// </summary>
    public static class ConfigurationHelper
    {
        /// <summary>
        /// The value supplied here will be the default when the app is started.
        /// It is also the device that will be selected when the user presses the "Use Default" button.
        /// </summary>
        internal const DeviceConnector.DeviceType DefaultDeviceType = DeviceConnector.DeviceType.ColorMuse;

        /// <summary>
        /// The value supplied here will be the default connection type for the Spyder Checkr 5. The Spyder Checkr 5
        /// can be either "Wired" or "Wireless" (bluetooth).
        /// </summary>
        internal const DeviceConnector.ConnectionMethod DefaultConnectionMethod = DeviceConnector.ConnectionMethod.DirectConnect;

        /// <summary>
        /// Determines if the user is able to select something other than Prd. This is normally set to <c>False</c>
        /// for released builds.
        /// </summary>
        internal const bool CanSelectEnvironment = false;

        /// <summary>
        /// The value supplied here is the environment that will be used after the user selects "Use Default" from
        /// the events page.
        /// </summary>
        internal const APIClient.Helpers.Environment DefaultEnvironment = APIClient.Helpers.Environment.Production;

        /// <summary>
        /// Determines if the user is able to select something other than US.
        /// </summary>
        internal const bool CanSelectEndpoint = false;

        #region Products

        /// <summary>
        /// This will determine if the user can select any product other than AGHDT.
        /// This is normally set to <c>True</c> for end user builds.
        /// </summary>
        internal const bool CanSelectProducts = true;

        /// <summary>
        /// The value supplied here is the endpoint that will be used after the user selects "Use Default" from
        /// the events page.
        /// </summary>
        internal const APIClient.Helpers.Endpoint DefaultEndpoint = APIClient.Helpers.Endpoint.Yacht;

        #endregion

        /// <summary>
        /// Determines if the Color Distance is visible on the Detail Page.
        /// </summary>
        internal const bool ShowColorDistanceOnDetailPage = false;

        /// <summary>
        /// Determines if the Color Lab is visible on the Detail Page.
        /// </summary>
        internal const bool ShowColorLabOnDetailPage = false;

        #region Keys
        /// <summary>
        /// Api Key for the Dev api.
        /// </summary>
        internal const string ApiKeyDev = "";

        /// <summary>
        /// Api Key for the Stage api.
        /// </summary>
        internal const string ApiKeyTst = "";

        /// <summary>
        /// Api Key for the Acc api.
        /// </summary>
        internal const string ApiKeyAcc = "";

        /// <summary>
        /// Api Key for the Prd api.
        /// </summary>
        internal const string ApiKeyPrd = "YOUR_PRD_API_KEY";

        #endregion
    }
}
