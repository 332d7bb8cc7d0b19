/*
 * Exports a Modbus extension point through MEF, tagged with an extension GUID, adding nothing to
 * ModbusExtensionPointBase.
 */
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
	[System.ComponentModel.Composition.Export(typeof(IModbusExtensionPoint))]
	[System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
    class ModbusExtensionPoint : ModbusExtensionPointBase
    {
    }
}
