using ZALMEDEX.Mobile.DeviceConnector.Models;

namespace ZALMEDEX.Mobile.DeviceConnector.Interfaces
{
    /// <summary>
    /// Represents results of a color scan
    /// </summary>
    public interface IColorScan
    {
        /// <summary>
        /// RGB color representing color to display for the scanned color
        /// </summary>
        RgbColor DisplayColor { get; }

        /// <summary>
        /// Generate a LAB Color result given a specific Observer and Illuminant, using the DeltaE76 formula
        /// </summary>
        /// <returns>a LAB Color result</returns>
        ILabColor GetLabColor(ObserverType observer, Illuminant illuminant);
    }
}
