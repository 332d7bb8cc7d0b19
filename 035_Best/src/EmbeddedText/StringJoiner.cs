/*
 * Concatenates every string in the array, treating null elements as empty; a null array throws
 * ArgumentNullException.
 */
namespace EmbeddedText
{
    internal sealed class StringJoiner
    {
        internal static string JoinStrings(string[] values)
        {
            return string.Concat(values);
        }
    }
}
