/*
 * Exports a device handling factory. Each Create call returns a new CmRc02DeviceHandling for the
 * given context registry. That type is a thin subclass that passes the registry to the product's
 * DeviceHandling base class and adds no behavior of its own.
 */
using System.ComponentModel.Composition;
using App.Support;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;

namespace Ixnemex.Best.CM_RC_02.Device
{ 
    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    public class DeviceHandlingFactory: IDeviceHandlingFactoryExtensionPoint
    {
        public IDeviceHandling Create(IContextRegistry contextRegistry) => new CmRc02DeviceHandling(contextRegistry);
    }
}

namespace App.Support
{
    internal class CmRc02DeviceHandling: Ixnemex.CM_RC_02.Device.DeviceHandling
    {
        public CmRc02DeviceHandling(IContextRegistry contextRegistry) : base(contextRegistry)
        {
        }
    }
}
