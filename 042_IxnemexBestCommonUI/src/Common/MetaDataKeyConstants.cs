namespace BEST.Shared.Resources
{
    /// <summary>
    /// Keys of the custom metadata the parameter views read.
    /// </summary>
    public static class MetaDataKeyConstants
    {
        /// <summary>
        /// A bool: true hides the unit of an enum parameter and shows an indication text instead of
        /// its actual value.
        /// </summary>
        public const string ParameterTreeDisplayIfNoSubstitutableMapping = nameof(ParameterTreeDisplayIfNoSubstitutableMapping);
    }
}
