/*
 * Holds app-wide constants: a language-change message name, service keys, limits on search results
 * and recent measurements, match-indicator thresholds, and brand colors read from the running
 * application's resources.
 */
using Newtonsoft.Json;
using ZALMEDEX.Mobile.Chameleon.Models;
using Xamarin.Forms;
using ZALMEDEX.Mobile.APIClient.Helpers;

namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    internal static class Constants
    {
        /// <summary>
        /// Language-change notifications use this key name, and every use shares this one spelling.
        /// </summary>
        internal const string MessageLanguageChanged = "MessageLanguageChanged";

        internal const string VariableColorSdkApiKey = "<variable-color-sdk-api-key>";
        internal const string AppCenterAndroidKey = "<app-center-android-key>";
        internal const string AppCenteriOSKey = "<app-center-ios-key>";

        internal const int MaxSearchResults = 11;
        internal const int MaxRecentMeasurements = 50;
        internal const string ColorPaletteOwnerType = "Color Palette";

        /// <summary>
        /// The three thresholds rise as the star count falls: 1.5, then 4, then 8.
        /// </summary>
        internal const double MatchIndicatorThreeStarThreshold = 1.5;
        internal const double MatchIndicatorTwoStarThreshold = 4;
        internal const double MatchIndicatorOneStarThreshold = 8;
        
        /// <summary>
        /// The colors are read from the application's resource dictionary when this class is first
        /// used. Application.Current and every key must exist by then. A missing key or a non-Color
        /// entry makes the class initialization throw.
        /// </summary>
        internal static readonly Color ColorANDarkBlue = (Color) Application.Current.Resources["ANDarkBlue"];
        internal static readonly Color ColorANGrayBlue = (Color) Application.Current.Resources["ANGrayBlue"];
        internal static readonly Color ColorANGray = (Color) Application.Current.Resources["ANGray"];
        internal static readonly Color ColorANLightBlue = (Color) Application.Current.Resources["ANLightBlue"];
        internal static readonly Color ColorANPaleGrayBlue = (Color) Application.Current.Resources["ANPaleGrayBlue"];
        internal static readonly Color ColorANPaleGray = (Color) Application.Current.Resources["ANPaleGray"];
        internal static readonly Color ColorANPurple = (Color) Application.Current.Resources["ANPurple"];
        internal static readonly Color ColorANViolet = (Color) Application.Current.Resources["ANViolet"];
        internal static readonly Color ColorANRed = (Color) Application.Current.Resources["ANRed"];
        internal static readonly Color ColorANOrange = (Color) Application.Current.Resources["ANOrange"];
        internal static readonly Color ColorANGreen = (Color) Application.Current.Resources["ANGreen"];
    }
}
