namespace Ixnemex.Communication
{
    /// <summary>
    /// Base of the transport configurations (serial, TCP, Bluetooth, simulated). The port is the
    /// identifier each transport understands (COM name, host, MAC address).
    /// </summary>
    public abstract class TransportConfig : ITransportConfig
    {
        public string Port { get; set; }

        /// <summary>
        /// Set when the device is to be reached again after a firmware upgrade.
        /// </summary>
        public bool ReconnectAfterFWUpgrade { get; set; }
    }
}
