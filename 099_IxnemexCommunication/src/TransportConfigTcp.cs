using System.Net;

namespace Ixnemex.Communication
{
    /// <summary>
    /// TCP transport: the endpoint to connect to; Port keeps the endpoint's text form.
    /// </summary>
    public class TransportConfigTcp : TransportConfig
    {
        public IPEndPoint EndPoint { get; set; }

        public string Name { get; set; }

        public TransportConfigTcp() : this(new IPEndPoint(IPAddress.Loopback, 502))
        {
        }

        public TransportConfigTcp(IPEndPoint endPoint, string name = "")
        {
            EndPoint = endPoint;
            Name = name;
            Port = endPoint?.ToString();
        }

        public TransportConfigTcp(string address) : this(IPEndPoint.Parse(address))
        {
        }

        public override string ToString() => string.IsNullOrEmpty(Name) ? Port : Name;
    }
}
