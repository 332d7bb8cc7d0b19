/*
 * Exports the shared DeviceRegisterAccess behaviour as the CM_RC_01 register access extension
 * point under the product's extension GUID, adding only an importing constructor.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products.Device;

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(IDeviceRegisterAccessExtensionPoint)), ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class DeviceRegisterAccessExtensionPoint : DeviceRegisterAccess
    {
        [ImportingConstructor]
        public DeviceRegisterAccessExtensionPoint()
        {
        }
    }
}
