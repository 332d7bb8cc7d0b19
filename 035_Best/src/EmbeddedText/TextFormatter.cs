/*
 * Joins three strings in order, treating each null as empty, so "a", null and "b" give "ab".
 */
namespace EmbeddedText
{
    internal sealed class TextFormatter
    {
        internal static string ConcatThree(string first, string second,
            string third)
        {
            return first + second + third;
        }
    }
}
