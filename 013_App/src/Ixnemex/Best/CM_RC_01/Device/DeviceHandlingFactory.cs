/*
 * Exports the factory that builds the CM-RC-01 device handling from a context registry, so it can
 * be found by extension lookup.
 */
namespace Ixnemex.Best.CM_RC_01.Device;

using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;

[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
[Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
{
    /// <summary>
    /// Returns a new instance on each call.
    /// </summary>
    public IDeviceHandling Create(IContextRegistry contextRegistry)
        => new CmRc01DeviceHandling(contextRegistry);
}
