using Interfaces = ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Simulator;

/// <summary>
/// Simulated color scan result for testing purposes
/// </summary>
public class SimulatedColorScan : Interfaces.IColorScan
{
    /// <summary>
    /// The simulated device type used for this scan
    /// </summary>
    private readonly DeviceType _simulatedDeviceType;
    
    /// <summary>
    /// The simulated observer type used for this scan
    /// </summary>
    private readonly ObserverType _simulatedObserverType;
    
    /// <summary>
    /// The simulated illuminant used for this scan
    /// </summary>
    private readonly Illuminant _simulatedIlluminant;

    /// <summary>
    /// The RGB color that would be displayed for this scan result
    /// </summary>
    public Models.RgbColor DisplayColor => GetLabColor(_simulatedObserverType, _simulatedIlluminant).DisplayColor;

    /// <summary>
    /// Creates a new simulated color scan with the specified parameters
    /// </summary>
    /// <param name="simulatedDeviceType">The device type to simulate</param>
    /// <param name="simulatedObserverType">The observer type to use</param>
    /// <param name="simulatedIlluminant">The illuminant to use</param>
    public SimulatedColorScan(DeviceType simulatedDeviceType, ObserverType simulatedObserverType, Illuminant simulatedIlluminant)
    {
        // Only the settings are stored; no reading is taken here, so an unsupported observer and
        // illuminant pair shows up only when a colour is asked for.
        _simulatedDeviceType = simulatedDeviceType;
        _simulatedObserverType = simulatedObserverType;
        _simulatedIlluminant = simulatedIlluminant;
    }

    /// <summary>
    /// Gets the LAB color values for the specified observer and illuminant
    /// </summary>
    /// <param name="observer">The observer type</param>
    /// <param name="illuminant">The illuminant type</param>
    /// <returns>Simulated LAB color</returns>
    public Interfaces.ILabColor GetLabColor(ObserverType observer, Illuminant illuminant)
    {
        // A new colour object is built on every call, and it throws NotSupportedException for any
        // device type, observer and illuminant combination it has no fixed reading for.
        return new SimulatedLabColor(_simulatedDeviceType, observer, illuminant);
    }
}
