/*
 * Turns null, empty or whitespace-only strings into null and returns others unchanged.
 */
namespace Ixnemex.Leloc.Helpers
{
    static class StringExtensions
    {
        public static string NullIfWhiteSpace(this string s)
        {
            if(!string.IsNullOrWhiteSpace(s))
                return s;
            return null;
        }
    }
}
