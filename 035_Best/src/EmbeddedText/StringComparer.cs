/*
 * Compares two strings ordinally by value; two nulls are equal, and null never equals a non-null
 * string.
 */
namespace EmbeddedText
{
    internal sealed class StringComparer
    {
        internal static bool AreEqual(string left, string right)
        {
            return left == right;
        }
    }
}
