/*
 * Allocates a char array filled with '\0'; a negative length throws OverflowException.
 */
namespace Bluetooth.Interop {
    internal sealed class CharArrayFactory {
        internal static char[] CreateCharArray(int length) {
            return new char[length];
        }
    }
}
