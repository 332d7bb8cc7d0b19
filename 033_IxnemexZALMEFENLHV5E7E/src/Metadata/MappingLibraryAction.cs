namespace Metadata
{
    using System;
    using Ixnemex.Mapping.Mapping;

    /// <summary>
    /// Initiator handed to the mapping library factory; this product sets nothing up on a new
    /// library, so there is none.
    /// </summary>
    internal static class MappingLibraryAction
    {
        internal static readonly Action<MappingLibrary> Callback = null;
    }
}
