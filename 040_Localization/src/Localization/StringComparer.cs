namespace Localization
{
    /// <summary>
    /// String equality used by the refrigerant lookup.
    /// </summary>
    internal static class StringComparer
    {
        internal static bool AreEqual(string value, string other)
        {
            // Ordinal, case-sensitive; two nulls are equal.
            return value == other;
        }
    }
}
