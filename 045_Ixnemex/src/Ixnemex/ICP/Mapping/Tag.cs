namespace Ixnemex.Common.Mapping.Shared
{
    /// <summary>
    /// Tags a setup variant bundle can carry (the bundle's RegisterRefPriority text in the LeLoc
    /// file).
    /// </summary>
    public static class Tag
    {
        /// <summary>
        /// Bundles of compressors that take the economizer and oil pump configurations.
        /// </summary>
        public const string Tordalio = "TORDALIO";
    }
}
