using Ixnemex.Mapping.Mapping;


namespace Ixnemex.Mapping
{
    /// <summary>
    /// Provides extension points into mapping library generation - both static and runtime generation.
    /// </summary>
    public interface IMappingLibraryExtensionPoint
    {
        /// <summary>
        /// Whether to automatically generate a direct mapping for source and target that
        /// have identical ID patterns (Eg. HregIdPattern and HparIdPattern are identical).
        /// </summary>
        bool AutomapDirect { get; }

        /// <summary>
        /// What parameter prefixes (eg. H and _) to strip before or add it during the
        /// automapping attempt. Using '__' signals an empty prefix.
        /// </summary>
        string[] AutomapDirectParameterPrefixes { get; }

        /// <summary>
        /// The runtime mapping library factory to use for this mapping.
        /// </summary>
        RuntimeMappingLibraryFactory GetMappingLibraryFactory();
    }
}
