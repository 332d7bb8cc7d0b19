/*
 * Exports a Modbus extension point through MEF under the same ExtensionGuid metadata value as
 * ProductExtensionVersionExtensionPoint; all behaviour comes from ModbusExtensionPointBase.
 */
namespace Ixnemex.Best.VariSpeed.Dorrevia;

[System.ComponentModel.Composition.Export(typeof(Ixnemex.Best.Common.Extension.IModbusExtensionPoint))]
[System.ComponentModel.Composition.ExportMetadata(name: "ExtensionGuid", value: "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
class ModbusExtensionEntry : Ixnemex.Best.Common.Extension.ModbusExtensionPointBase
{
    public ModbusExtensionEntry()
    {
    }
}
