/*
 * Exports, through MEF, a factory the host finds by its extension-point interface and extension
 * GUID metadata. Each Create call builds a new LMC311DeviceHandling bound to the given context
 * registry.
 */
namespace BEST.LMC311.Device
{
    using global::BEST.LMC311;
    using global::BEST.LMC311.Internal;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Core.Models;
    using Ixnemex.Device.DeviceHandling;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Creates the device handling for the LMC311.
    /// </summary>
    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
    {
        /// <inheritdoc />
        public IDeviceHandling Create(IContextRegistry contextRegistry)
        {
            return new LMC311DeviceHandling(contextRegistry);
        }
    }
}
