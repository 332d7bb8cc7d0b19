/*
 * Exports the shared DeviceRegisterAccess behaviour unchanged under this product's ExtensionGuid,
 * and the parameterless importing constructor lets MEF create it without any imports.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products.Device;
namespace Ixnemex.Best.CTS602;

[Export(typeof(IDeviceRegisterAccessExtensionPoint))]
[ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
public class DeviceRegisterAccessExtensionPoint : DeviceRegisterAccess
{
	[ImportingConstructor]
	public DeviceRegisterAccessExtensionPoint()
	{
	}
}
