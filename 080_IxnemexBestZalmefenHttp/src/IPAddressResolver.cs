/*
 * Picks one connected local adapter that has IPv4 support and a gateway, and returns its address,
 * mask and gateways. Adapter IDs from connected networks are matched against the interface list.
 * The interfaces are filtered and projected to tuples, and the first tuple wins. Null means no
 * adapter qualified.
 */
using System.Net.NetworkInformation;
using System;
using System.Linq;
using Ixnemex.Best.Common.Utilities;

namespace Ixnemex.Best.Zalmefen.Http;

public static class IPAddressResolver
{
    public static IPAddressInfo? Resolve()
    {
        // Collects the distinct adapter GUIDs of connected networks that report Internet or IPv4
        // connectivity. Only interfaces whose Id parses to one of these GUIDs pass the next query.
        var lanNetworks = NetworkListManager
            .GetNetworks(NetworkConnectivityLevels.Connected)
            .Where(c => c.Connectivity.HasFlag(NetworkConnectivity.Internet)
                        || c.Connectivity.HasFlag(NetworkConnectivity.IPv4))
            .SelectMany(c => c.Connections.Select(c => c.AdapterId))
            .Distinct()
            .ToList();

        var obj = NetworkInterface.GetAllNetworkInterfaces()
            .Where(nic => nic.Supports(NetworkInterfaceComponent.IPv4))
            .Select(nic => new
            {
                nic,
                id = Guid.Parse(nic.Id)
            })
            .Where(c => lanNetworks
                .Any(lan => lan == c.id))
            .Select(c => c.nic)
            .Select(nic => nic.GetIPProperties())
            .Where(ipProps => ipProps.UnicastAddresses.Any(a => (!a.Address.IsIPv6LinkLocal))
                              && ipProps.GatewayAddresses.Any())
            .Select(ipProps =>
            {
                var addresses = ipProps.UnicastAddresses;
                // Takes the first address that is not IPv6 link-local, so it may be IPv4 or
                // another IPv6 address depending on list order.
                var unicastAddress = addresses
                    .FirstOrDefault(a => !a.Address.IsIPv6LinkLocal);
                var v4 = ipProps.GetIPv4Properties();

                return new
                {
                    unicastAddress,
                    ipProps,
                    v4
                };
            })
            .Where(c => c.unicastAddress != null
                        && c.ipProps != null
                        && c.v4 != null)
            .Select(o =>
            {
                var (ipAddress, ipMask) = (o.unicastAddress!.Address, o.unicastAddress.IPv4Mask);

                var isAutomaticPrivateAddressingActive = o.v4.IsAutomaticPrivateAddressingActive;
                var gatewayAddresses = o.ipProps.GatewayAddresses
                    .Select(g => g.Address)
                    .ToList();

                return (ipAddress, ipMask, isAutomaticPrivateAddressingActive, gatewayAddresses);
            })
            .OrderByDescending(c => c.isAutomaticPrivateAddressingActive)
            .FirstOrDefault();

        // With no candidate, FirstOrDefault yields the default tuple (nulls and false), and this
        // check turns that into a null result. Earlier, OrderByDescending places APIPA-active
        // candidates first, since true sorts before false in descending order.
        if (obj.ipAddress == null
            && obj.ipMask == null
            && obj.isAutomaticPrivateAddressingActive == false
            && obj.gatewayAddresses == null)
        {
            return null;
        }
        

        return new IPAddressInfo(obj.ipAddress, obj.ipMask, obj.gatewayAddresses);
    }
}
