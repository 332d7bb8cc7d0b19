/*
 * MEF-exported factory, tagged with the shared extension GUID, that gives each caller a new
 * DeviceHandlingImpl bound to the context registry it was handed.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using Shared;

namespace Best.EXact_AHUC.Device;

[ExportMetadata("ExtensionGuid", "E964DA14-0BB4-466F-96B9-E119908312BF")]
[Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
{
    /// <inheritdoc/>
    public IDeviceHandling Create(IContextRegistry contextRegistry)
    {
        return new DeviceHandlingImpl(contextRegistry);
    }
}
