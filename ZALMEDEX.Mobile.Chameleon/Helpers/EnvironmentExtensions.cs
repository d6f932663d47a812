using System;
using ZALMEDEX.Mobile.APIClient.Helpers;
using Environment = ZALMEDEX.Mobile.APIClient.Helpers.Environment;

// ReSharper disable once CheckNamespace

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    ///     Extension methods for <see cref="Environment" />
    /// </summary>
    public static class EnvironmentExtensions
    {
        /// <summary>
        ///     Provides the environment-specific API key associated with the environment.
        /// </summary>
        /// <param name="environment">The environment for which to fetch the corresponding API key.</param>
        public static string ApiKey(this Environment environment)
        {
            // Unlisted environments throw rather than return a key.
            switch (environment)
            {
                case Environment.Acceptance:
                    return "";
                case Environment.ProdStaging:
                    return "";
                case Environment.Test:
                    return "";
                // Development and Production share one key.
                case Environment.Develop:
                case Environment.Production:
                    return "<api-key>";
                default:
                    throw new ArgumentOutOfRangeException(nameof(environment), environment, null);
            }
        }
    }
}
