/*
 * Joins the array's strings in order; null elements add nothing, while a null array throws.
 */
namespace Bluetooth.Interop {
    internal sealed class StringConcatenator2 {
        internal static string Concat(string[] values) {
            return string.Concat(values);
        }
    }
}
