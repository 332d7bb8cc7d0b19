using System;

namespace Ixnemex.DataFoundation.VARIPACK2
{
    /// <summary>
    /// Contains meta data about the packaging.
    /// </summary>
    public class VARIPACK2PackageInfo : IPackageInfo
    {
        /// <summary>
        /// Package name reported as the metadata for this package.
        /// </summary>
        public string Name => "Ixnemex.VARIPACK2";

        public string Version => "2.17.19";
    }
}
