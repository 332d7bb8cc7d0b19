/*
 * Keeps one shared Stream in a static field, null until assigned.
 */
namespace Bluetooth.Interop {
    internal sealed class StreamHolder {
        internal static System.IO.Stream BaseStream;
    }
}
