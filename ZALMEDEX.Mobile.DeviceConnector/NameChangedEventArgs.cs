/*
 * Carries a new name and the device it belongs to for the NameChanged event; both values are set
 * once in the constructor.
 */
using ZALMEDEX.Mobile.DeviceConnector.Interfaces;
using System;

namespace ZALMEDEX.Mobile.DeviceConnector
{
    /// <summary>
    /// Event arguments for the NameChanged event
    /// </summary>
    public class NameChangedEventArgs : EventArgs
    {
        public string Name { get; }
        public IDevice Device { get; }

        public NameChangedEventArgs(string name, IDevice device)
        {
            Name = name;
            Device = device;
        }
    }
}
