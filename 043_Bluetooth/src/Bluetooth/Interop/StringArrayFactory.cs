/*
 * Allocates a string array whose elements all start null; a negative length throws.
 */
namespace Bluetooth.Interop {
    internal sealed class StringArrayFactory {
        internal static string[] CreateStringArray(int length) {
            return new string[length];
        }
    }
}
