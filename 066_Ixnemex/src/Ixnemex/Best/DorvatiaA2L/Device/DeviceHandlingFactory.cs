using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using System.ComponentModel.Composition;
using App.Attributes;

namespace Ixnemex.Best.DorvatiaA2L.Device;

/// <summary>
/// Each call to Create builds a new device handling, so nothing is shared between the contexts it
/// is given.
/// </summary>
[Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
[ExportMetadata("ExtensionGuid", SupportConstants.ExtensionGuid)]
public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
{
    /// <summary>
    /// Creates a new instance of the product specific <see cref="IDeviceHandling"/> implementation.
    /// </summary>
    /// <param name="contextRegistry">The context to retrieve runtime resources like parameters or registers.</param>
    /// <returns>A product specific implementation of a device handling.</returns>
    public IDeviceHandling Create(IContextRegistry contextRegistry)
    {
        // The context registry has to hold the parameters, registers, parameter manager and setup
        // variant service before this is called.
        return new DorvatiaDeviceHandling(contextRegistry);
    }
}
