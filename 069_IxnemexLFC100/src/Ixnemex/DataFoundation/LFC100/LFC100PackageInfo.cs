/*
 * Reports a fixed package name and version string through the IPackageInfo members.
 */
using System;

namespace Ixnemex.DataFoundation.LFC100
{
    public class LFC100PackageInfo : IPackageInfo
    {
        public LFC100PackageInfo()
        {
        }

        public string Name => "LFC100";

        public string Version => "2.17.19.0";

    }
}
