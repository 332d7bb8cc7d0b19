/*
 * Holds one local network interface's name, IPv4 address, subnet mask and MAC text; addresses
 * start as IPAddress.None until they are assigned.
 */
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Seldelio.DctEthernetComms
{
    public class NetworkAdapter
    {
        public string Name { get; set; }
        public IPAddress IPAddress { get; set; }
        public IPAddress Subnet { get; set; }
        public string MacId { get; set; }

        public NetworkAdapter()
        {
            IPAddress = IPAddress.None;
            Subnet = IPAddress.None;
        }
    }
}
