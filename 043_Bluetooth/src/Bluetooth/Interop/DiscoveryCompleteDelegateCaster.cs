/*
 * Direct-casts an object to OnDiscoveryCompleteDelegate, so another type throws
 * InvalidCastException while null comes back as null.
 */
namespace Bluetooth.Interop {
    internal sealed class DiscoveryCompleteDelegateCaster {
        internal static Ixnemex.Communication.BT.OnDiscoveryCompleteDelegate AsDiscoveryCompleteDelegate(object value) {
            return (Ixnemex.Communication.BT.OnDiscoveryCompleteDelegate)value;
        }
    }
}
