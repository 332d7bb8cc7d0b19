/*
 * Exported to MEF as the device-handling factory extension; each Create call returns a new
 * DorreviaDeviceHandling built on the given context registry.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Device
{
	[Export(typeof (IDeviceHandlingFactoryExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
	public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
	{
		public IDeviceHandling Create(IContextRegistry contextRegistry)
		{
			return new DorreviaDeviceHandling(contextRegistry);
		}
	}
}
