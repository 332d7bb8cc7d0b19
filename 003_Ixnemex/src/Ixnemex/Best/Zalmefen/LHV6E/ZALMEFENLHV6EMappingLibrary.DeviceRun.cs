/*
 * Fixes the DeviceRun parameter without reading any register: its Value is always 0 and its
 * ReadOnly property is always 1.
 */
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.Zalmefen.LHV6E
{
    public partial class ZALMEFENLHV6EMappingLibrary
    {
        [ParameterMapping("DeviceRun", ItemProperty.Value)]
        public double MapParameter_DeviceRun_Value()
        {
            return 0;
        }

        [ParameterMapping("DeviceRun", ItemProperty.ReadOnly)]
        public double MapParameter_DeviceRun_ReadOnly()
        {
            return 1;
        }
    }
}
