namespace ZALMEDEX.Mobile.DeviceConnector.Simulator;

/// <summary>
/// Simulated battery state for testing purposes
/// </summary>
public class SimulatedBatteryState : Interfaces.IBatteryState
{
    /// <summary>
    /// Simulated battery level (fully charged)
    /// </summary>
    private const double SimulatedBatteryLevel = 1d;
    
    /// <summary>
    /// Simulated voltage level
    /// </summary>
    private const double SimulatedVolts = 4d;
    
    /// <summary>
    /// Simulated power state (on external power)
    /// </summary>
    private const bool SimulatedOnPower = true;

    /// <summary>
    /// Current battery level (0.0 to 1.0)
    /// </summary>
    public double Level => SimulatedBatteryLevel;

    /// <summary>
    /// Current voltage in volts
    /// </summary>
    public double Volts => SimulatedVolts;

    /// <summary>
    /// Whether the device is connected to external power
    /// </summary>
    public bool IsOnPower => SimulatedOnPower;
}
