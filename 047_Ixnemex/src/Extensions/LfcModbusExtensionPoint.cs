using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Modbus;
using Ixnemex.LFC100;

namespace Extensions
{
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    [Export(typeof(IModbusExtensionPoint))]
    class LfcModbusExtensionPoint : ModbusExtensionPointBase
    {
        public override bool GetHasModbusCommunication()
        {
            return true;
        }

        public override Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string languageCode)
        {
            return Task.FromResult(ModbusDoc.GenericLoadModbusDocumentation(
                languageCode,
                Lfc100DataFoundation.EmbeddedResourceNames,
                Lfc100DataFoundation.EmbeddedResource
                ));
        }
    }
}
