/*
 * Connection status service that always reports connected by passing true to the fixed-status base
 * class.
 */
namespace Ixnemex.Best.Common.Device;

public class AlwaysConnectedConnectionService : FixedConnectionStatusService {
    public AlwaysConnectedConnectionService () : base (true) {

    }
}
