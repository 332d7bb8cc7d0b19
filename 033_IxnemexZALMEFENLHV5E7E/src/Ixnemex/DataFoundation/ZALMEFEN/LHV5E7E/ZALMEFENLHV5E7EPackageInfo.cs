/*
 * Implements IPackageInfo by returning constant text for the package name and version; instances
 * hold no state.
 */
using System;

namespace Ixnemex.DataFoundation.ZALMEFEN.LHV5E7E
{
    public class ZALMEFENLHV5E7EPackageInfo : IPackageInfo
    {
        public ZALMEFENLHV5E7EPackageInfo()
        {
        }

        public String Name => "Ixnemex.ZALMEFEN.LHV5E7E.DataFoundation";

        public String Version => "To be changed at other place";
    }
}
