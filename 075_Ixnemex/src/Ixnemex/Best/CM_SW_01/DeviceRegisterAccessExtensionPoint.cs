/*
 * Exports the shared DeviceRegisterAccess behaviour as this extension's register access point; the
 * class adds nothing beyond the MEF export and its metadata.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products.Device;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(IDeviceRegisterAccessExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class DeviceRegisterAccessExtensionPoint : DeviceRegisterAccess
    {
        [ImportingConstructor]
        public DeviceRegisterAccessExtensionPoint()
            : base()
        {
        }
    }
}
