using Core;

namespace Ixnemex.Best.Common.Utilities;

/// <summary>
/// A collection class for <see cref="NetworkConnection"/> that does not rely on the collection type.
/// </summary>
public class NetworkConnectionCollection : IEnumerable<NetworkConnection> {
    /// <summary>
    /// The sequence is walked again on every enumeration, creating new wrappers each time.
    /// </summary>
    private IEnumerable networks;

    internal NetworkConnectionCollection(IEnumerable networks) {
        this.networks = networks;
    }

    public IEnumerator<NetworkConnection> GetEnumerator() {
        foreach(var network in networks) {
            // Every element must implement IConnectivityInfo, otherwise this cast throws
            // InvalidCastException mid-enumeration.
            var info = (IConnectivityInfo)network;
            yield return new NetworkConnection(info);
        }
    }

    IEnumerator IEnumerable.GetEnumerator() {
        foreach(var network in networks) {
            var info = (IConnectivityInfo)network;
            yield return new NetworkConnection(info);
        }
    }
}
