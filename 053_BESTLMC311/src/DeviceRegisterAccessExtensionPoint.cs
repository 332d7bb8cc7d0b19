/*
 * Exports the inherited DeviceRegisterAccess behaviour through MEF under the shared extension
 * GUID. The empty importing constructor adds no state or dependencies of its own.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products.Device;

namespace BEST.LMC311
{
    [Export(typeof(IDeviceRegisterAccessExtensionPoint)), ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    public class DeviceRegisterAccessExtensionPoint : DeviceRegisterAccess
    {
        [ImportingConstructor]
        public DeviceRegisterAccessExtensionPoint()
        {
        }
    }
}
