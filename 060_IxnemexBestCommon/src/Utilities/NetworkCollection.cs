using Core;

namespace Ixnemex.Best.Common.Utilities;

/// <summary>
/// A collection class for <see cref="Network"/> that does not rely on the collection type.
/// </summary>
public class NetworkCollection : IEnumerable<Network> {
    /// <summary>
    /// Elements are cast only while enumerating, so a wrong element type fails then, not at
    /// construction.
    /// </summary>
    private IEnumerable networks;

    internal NetworkCollection(IEnumerable networks) {
        this.networks = networks;
    }

    public IEnumerator<Network> GetEnumerator() {
        foreach(var network in networks) {
            // Every element must implement INetworkInfo, otherwise this cast throws
            // InvalidCastException.
            var info = (INetworkInfo)network;
            yield return new Network(info);
        }
    }

    IEnumerator IEnumerable.GetEnumerator() {
        foreach(var network in networks) {
            var info = (INetworkInfo)network;
            yield return new Network(info);
        }
    }
}
