namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Names of the context registry values that a mapping configuration reads (set by the
    /// product configurations).
    /// </summary>
    public static class ContextValueNames
    {
        public const string ApplicationIds = "ApplicationIds";
        public const string MappingLibraryHash = "MappingLibraryHash";
        public const string DeviceFunctions = "DeviceFunctions";
    }
}
