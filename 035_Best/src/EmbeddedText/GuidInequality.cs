/*
 * Compares two Guids by value and returns true when any byte differs.
 */
namespace EmbeddedText
{
    internal sealed class GuidInequality
    {
        internal static bool NotEquals(System.Guid left,
            System.Guid right)
        {
            return left != right;
        }
    }
}
