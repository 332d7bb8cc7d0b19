using System;
using System.Collections.Generic;

namespace Ixnemex.Communication
{
    /// <summary>
    /// A device found or lost by a discovery: its address and name.
    /// </summary>
    public class DeviceDiscoveryEventArgs : EventArgs
    {
        public string Address { get; set; }
        public string Name { get; set; }
        public bool IsPaired { get; set; }
        public int RSSI { get; set; }
        public List<string> ServiceGuid { get; set; }

        /// <summary>
        /// False when the found device cannot be connected to.
        /// </summary>
        public bool CanConnect { get; set; } = true;
    }

    /// <summary>
    /// A device discovery could not run.
    /// </summary>
    public class DeviceDiscoverException : Exception
    {
        public DeviceDiscoverException() { }
        public DeviceDiscoverException(string message) : base(message) { }
        public DeviceDiscoverException(string message, Exception innerException) : base(message, innerException) { }
    }
}
