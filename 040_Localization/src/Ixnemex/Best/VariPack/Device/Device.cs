/*
 * Registers a MEF device-handling factory for this product that builds a new
 * VariPackDeviceHandling on each Create call. That class only forwards the context registry to the
 * shared VARIPACK DeviceHandling base and adds no behaviour of its own.
 */
using Localization;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;

using System.ComponentModel.Composition;

namespace Ixnemex.Best.VariPack.Device
{
    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
    public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
    {
        public IDeviceHandling Create(IContextRegistry contextRegistry)
        {
            return new VariPackDeviceHandling(contextRegistry);
        }
    }
}

namespace Localization
{
    internal class VariPackDeviceHandling : Ixnemex.VARIPACK.Device.DeviceHandling
    {
        public VariPackDeviceHandling(IContextRegistry contextRegistry) : base(contextRegistry)
        {
        }
    }
}
