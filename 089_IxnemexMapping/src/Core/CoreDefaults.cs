namespace Ixnemex.Core
{
    /// <summary>
    /// Default names shared through the context registry.
    /// </summary>
    public static class CoreDefaults
    {
        /// <summary>
        /// Context registry key names.
        /// </summary>
        public static class KeyNames
        {
            public const string ConnectionDefinitionNames = "ConnectionDefinitionNames";
            public const string ProductTypeName = "ProductTypeName";
        }
    }
}
