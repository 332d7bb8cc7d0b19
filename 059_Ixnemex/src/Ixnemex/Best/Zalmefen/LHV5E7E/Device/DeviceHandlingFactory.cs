/*
 * Exported to MEF as the device-handling factory under the same extension GUID as the accessor
 * classes. Each Create call builds a new ZalmefenDeviceHandling over the given context registry,
 * so every caller gets its own instance with the running-device text already set.
 */
using System.ComponentModel.Composition;
using Accessors;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.Device;

using global::System.ComponentModel.Composition;
using global::System.Runtime.CompilerServices;
using global::Ixnemex.Best.Common.Extension;
using global::Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using global::Ixnemex.Core.Models;
using global::Ixnemex.Device.DeviceHandling;

[Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
[ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
{
	public IDeviceHandling Create(IContextRegistry contextRegistry)
	{
		return new ZalmefenDeviceHandling(contextRegistry);
	}
}
