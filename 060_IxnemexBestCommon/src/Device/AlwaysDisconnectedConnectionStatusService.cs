/*
 * Connection status service that always reports disconnected by passing false to the fixed-status
 * base class.
 */
namespace Ixnemex.Best.Common.Device;

public class AlwaysDisconnectedConnectionStatusService : FixedConnectionStatusService {
    public AlwaysDisconnectedConnectionStatusService () : base(false) {
    }
}
