/*
 * Specialises the shared device handling: it passes the context registry to the base and sets the
 * running-device text to the resource string saying firmware update requires a stop.
 */
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using Ixnemex.Core.Models;
using Ixnemex.ZALMEFEN.LHV5E7E.Device;

namespace Accessors;

using global::Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using global::Ixnemex.Core.Models;
using global::Ixnemex.ZALMEFEN.LHV5E7E.Device;

internal class ZalmefenDeviceHandling : DeviceHandling
{
	public ZalmefenDeviceHandling(IContextRegistry contextRegistry)
		: base(contextRegistry)
	{
		base.IsDeviceRunningText = Resources.TextFirmwareUpdateRequiresStop;
	}
}
