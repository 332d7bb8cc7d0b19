namespace Ixnemex.Best.CM_RC_01;

using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
// using Ixnemex.Device.ModbusHandling; (namespace declared nowhere in the suite)

/// <summary>
/// Adds no behaviour to the base class.
/// </summary>
internal class CmRc01DeviceHandling : Ixnemex.CM_RC_01.Device.DeviceHandling
{
    public CmRc01DeviceHandling(IContextRegistry contextRegistry)
        : base(contextRegistry)
    {
    }
}
