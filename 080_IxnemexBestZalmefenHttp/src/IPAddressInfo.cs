/*
 * Holds an address, its subnet mask and its default gateways as read-only values. The gateway
 * sequence is copied into an immutable list at construction, so later changes to the source
 * sequence do not show here.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Net;

namespace Ixnemex.Best.Zalmefen.Http;

public class IPAddressInfo
{
    private readonly IPAddress _address;
    private readonly IPAddress _mask;
    private readonly IImmutableList<IPAddress> _defaultGateways;

    public IPAddressInfo(IPAddress address, IPAddress mask, IEnumerable<IPAddress> defaultGateways)
    {
        _address = address;
        _mask = mask;
        _defaultGateways = defaultGateways.ToImmutableList();
    }

    public IPAddress Address => _address;

    public IPAddress Mask => _mask;

    public IImmutableList<IPAddress> DefaultGateways => _defaultGateways;
}
