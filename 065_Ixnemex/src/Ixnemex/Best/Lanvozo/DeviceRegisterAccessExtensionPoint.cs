/*
 * Exports the shared DeviceRegisterAccess behavior unchanged under this product's extension GUID,
 * so MEF finds it as the product's register access extension point.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products.Device;

namespace Ixnemex.Best.Lanvozo
{
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IDeviceRegisterAccessExtensionPoint))]
    public class DeviceRegisterAccessExtensionPoint : DeviceRegisterAccess
    {
        [ImportingConstructor]
        public DeviceRegisterAccessExtensionPoint()
        {}
    }
}
