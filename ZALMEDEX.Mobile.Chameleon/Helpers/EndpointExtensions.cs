using ZALMEDEX.Mobile.APIClient.Helpers;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    ///     Extension methods for <see cref="Endpoint" />
    /// </summary>
    public static class EndpointExtensions
    {
        /// <summary>
        ///     Converts an Endpoint value to its corresponding market name.
        /// </summary>
        /// <param name="endpoint">The Endpoint value to convert to its market name.</param>
        public static string ToMarketName(this Endpoint endpoint)
        {
            // The lookup key is the prefix plus the enum name, for example "MarketName" followed
            // by the endpoint's name.
            var key = "MarketName" + endpoint;
            var localized = key.Localized();

            // Localized returns the key itself on a miss, so equality means no entry exists and
            // the plain enum name is shown instead.
            return localized == key ? endpoint.ToString() : localized;
        }
    }
}
