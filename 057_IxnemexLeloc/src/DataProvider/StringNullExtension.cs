namespace Ixnemex.Leloc.DataProvider
{
    /// <summary>
    /// Maps blank input to null so stored and compared values treat it as missing, never as empty
    /// text.
    /// </summary>
    internal static class StringNullExtension
    {
        /// <summary>
        ///     Convert the string to null if it is entire whitespace
        /// </summary>
        /// <param name="s">The string</param>
        /// <returns>A null or the input string</returns>
        public static string NullIfWhiteSpace(this string s)
        {
            // Null, empty and all-whitespace strings all fail here and become null.
            if (!string.IsNullOrWhiteSpace(s))
            {
                return s;
            }
            return null;
        }
    }
}
