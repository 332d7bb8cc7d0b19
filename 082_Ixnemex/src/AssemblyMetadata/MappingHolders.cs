namespace AssemblyMetadata
{
    using System;
    using Ixnemex.Mapping.Mapping;

    /// <summary>
    /// The type the mapping library locator gives when it finds no library: none.
    /// </summary>
    internal static class TypeHolder
    {
        internal static readonly Type Value = null;
    }

    /// <summary>
    /// Initiator handed to the mapping library factory; this product sets nothing up on a new
    /// library, so there is none.
    /// </summary>
    internal static class MappingCallbackHolder
    {
        internal static readonly Action<MappingLibrary> Value = null;
    }
}
