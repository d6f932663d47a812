using System;

namespace ZALMEDEX.Mobile.DeviceConnector.Interfaces
{
    /// <summary>
    /// Represents a device which has a hardware button on it. Used to keep track of the ButtonPressed event
    /// </summary>
    public interface IHardwareButton
    {
        /// <summary>
        /// Listeners are notified each time the hardware button on the device is pressed.
        /// </summary>
        event EventHandler ButtonPressed;
    }
}
