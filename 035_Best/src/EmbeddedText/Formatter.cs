/*
 * Joins two strings, treating null as empty, so "a" plus null gives "a".
 */
namespace EmbeddedText
{
    internal sealed class Formatter
    {
        internal static string Concatenate(string first, string second)
        {
            return first + second;
        }
    }
}
