namespace Ixnemex.Communication
{
    /// <summary>
    /// Simulated transport ("Simulate" in the connect dialog): no port is opened; the device is
    /// the simulator.
    /// </summary>
    public class TransportConfigStub : TransportConfig
    {
        public TransportConfigStub(string port = "Simulate")
        {
            Port = port;
        }

        public override string ToString() => Port;
    }
}
