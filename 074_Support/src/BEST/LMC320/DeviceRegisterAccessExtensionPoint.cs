/*
 * Exports the inherited DeviceRegisterAccess behaviour through MEF as the register-access
 * extension point, tagged with the same extension GUID string as the other exports here.
 */
namespace BEST.LMC320;

using System.ComponentModel.Composition;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Products.Device;

[Export(typeof(IDeviceRegisterAccessExtensionPoint))]
[ExportMetadata(nameof(IExtensionPoint.ExtensionGuid), "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
public class DeviceRegisterAccessExtensionPoint : DeviceRegisterAccess
{
    [ImportingConstructor]
    public DeviceRegisterAccessExtensionPoint()
    {
        
    }
}
