namespace Support
{
    using System;
    using System.IO;
    using Ixnemex.LFC100.Mapping;
    using Ixnemex.Mapping.Mapping;

    // Helpers that this part's files call and that were not part of the source.

    /// <summary>
    /// The packed string resource of this assembly is hidden and not shipped with the source. It
    /// is not decoded here: reading it reports that the resource is absent.
    /// </summary>
    internal static class ResourceReader
    {
        internal static byte[] Decompress(int key, Stream resourceStream)
        {
            throw new InvalidOperationException("The hidden string resource of this assembly is not part of this build.");
        }
    }

    /// <summary>
    /// The LFC100 mapping libraries: a located library serves this product only when it is one of
    /// them (derived from LFC100_MappingLibrary).
    /// </summary>
    internal static class TypeHolder
    {
        internal static readonly Type CurrentType = typeof(LFC100_MappingLibrary);
    }

    internal static class TypeInequality
    {
        internal static bool IsNotEqual(Type located, Type productLibrary)
        {
            return located == null || !productLibrary.IsAssignableFrom(located);
        }
    }

    /// <summary>
    /// Initiator handed to the mapping library factory; nothing is set up on a new library.
    /// </summary>
    internal static class MappingLibraryActionHolder
    {
        internal static readonly Action<MappingLibrary> LibraryAction = null;
    }
}
