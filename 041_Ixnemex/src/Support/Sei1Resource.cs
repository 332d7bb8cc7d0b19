using System;

namespace Support
{
    /// <summary>
    /// Folder names inside the SE-i1 data foundation package.
    /// </summary>
    internal static class Sei1Resource
    {
        /// <summary>
        /// Folder of the compressor pictures the compressor selection shows.
        /// </summary>
        internal const string CutVelocityInformationFiles = "Images";
    }

    /// <summary>
    /// The protected string pool of this assembly. The hidden pool itself is not part of the
    /// source, and no reader for it is written here: every read fails.
    /// </summary>
    internal static class StringPool
    {
        internal static string ReadPooledString(int index)
        {
            throw new InvalidOperationException("The hidden string pool of this assembly is not available.");
        }
    }
}
