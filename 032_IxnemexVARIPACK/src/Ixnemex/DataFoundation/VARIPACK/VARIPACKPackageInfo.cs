/*
 * Supplies IPackageInfo with a constant package name and version string.
 */
using System;

namespace Ixnemex.DataFoundation.VARIPACK
{
    public class VARIPACKPackageInfo : IPackageInfo
    {
        public VARIPACKPackageInfo()
        {
        }

        /// <summary>
        /// Renaming the class changes this reported name.
        /// </summary>
        public string Name => nameof(VARIPACKPackageInfo);

        public string Version => "2.17.19";
    }
}
