/*
 * Joins four strings in order, treating each null as empty, so "a", null, "b" and "c" give "abc".
 */
namespace EmbeddedText
{
    internal sealed class PathBuilder
    {
        internal static string ConcatFour(string first, string second,
            string third, string fourth)
        {
            return first + second + third + fourth;
        }
    }
}
