/*
 * MEF export that publishes the DeviceRegisterAccess behaviour for this product unchanged; the
 * empty importing constructor lets MEF create it.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products.Device;


namespace Best.EXact_AHUC;

[ExportMetadata("ExtensionGuid", "E964DA14-0BB4-466F-96B9-E119908312BF")]
[Export(typeof(IDeviceRegisterAccessExtensionPoint))]
public class DeviceRegisterAccessExtensionPoint : DeviceRegisterAccess
{
    [ImportingConstructor]
    public DeviceRegisterAccessExtensionPoint()
    {
    }
}
