/*
 * Reports a fixed package name and version string through the IPackageInfo interface.
 */
using System;

namespace Ixnemex.DataFoundation.CMSW01
{
    public class Cmsw01PackageInfo : IPackageInfo
    {
        public Cmsw01PackageInfo()
        {
        }

        public string Name => "Ixnemex.CM-SW-01";
        public string Version => "2.17.19.0";
    }
}
