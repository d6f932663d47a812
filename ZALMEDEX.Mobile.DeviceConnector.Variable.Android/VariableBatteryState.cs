/*
 * Holds one battery reading, turning a percentage into a 0-to-1 fraction and keeping the voltage
 * as given.
 */
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;

namespace ZALMEDEX.Mobile.DeviceConnector.Variable.Android
{
    public sealed class VariableBatteryState : IBatteryState
    {
        public double Level { get; private set; }
        public double Volts { get; private set; }
        public bool IsOnPower { get; private set; }

        public VariableBatteryState(int percentage, double voltage)
        {
            // For example, 85 becomes 0.85. Dividing by 100.0 keeps the result fractional.
            Level = percentage / 100.0;
            Volts = voltage;
        }
    }
}
