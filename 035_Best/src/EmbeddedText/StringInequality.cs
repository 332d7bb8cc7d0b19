/*
 * Returns true when two strings differ under ordinal comparison, counting null as different from
 * any non-null string.
 */
namespace EmbeddedText
{
    internal sealed class StringInequality
    {
        internal static bool NotEquals(string left, string right)
        {
            return left != right;
        }
    }
}
