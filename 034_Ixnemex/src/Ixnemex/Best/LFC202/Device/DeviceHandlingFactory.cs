/*
 * Exported through MEF under the LFC extension GUID, this factory lets the host create device
 * handling for this product; each Create call returns a new Lfc202DeviceHandling bound to the
 * given registry.
 */
namespace Ixnemex.Best.LFC202.Device
{
using LFC202Support;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using System.ComponentModel.Composition;

    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    [ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
    public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
	{
         public DeviceHandlingFactory()
        {
        }

        public IDeviceHandling Create(IContextRegistry contextRegistry)
        {
            return new Lfc202DeviceHandling(contextRegistry);
        }
}
}
