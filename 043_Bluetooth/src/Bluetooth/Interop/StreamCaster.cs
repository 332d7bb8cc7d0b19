/*
 * Converts an object to Stream with as; a mismatched or null object yields null.
 */
namespace Bluetooth.Interop {
    internal sealed class StreamCaster {
        internal static System.IO.Stream AsStream(object value) {
            return value as System.IO.Stream;
        }
    }
}
