/*
 * Compares two Guids by value and returns true when all 16 bytes match.
 */
namespace EmbeddedText
{
    internal sealed class GuidEquality
    {
        internal static bool AreEqual(System.Guid left,
            System.Guid right)
        {
            return left == right;
        }
    }
}
