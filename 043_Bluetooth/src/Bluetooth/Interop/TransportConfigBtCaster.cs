/*
 * Converts an object to TransportConfigBt with as, so a mismatched or null object yields null
 * rather than throwing.
 */
namespace Bluetooth.Interop {
    internal sealed class TransportConfigBtCaster {
        internal static Ixnemex.Communication.TransportConfigBt AsTransportConfigBt(object value) {
            return value as Ixnemex.Communication.TransportConfigBt;
        }
    }
}
