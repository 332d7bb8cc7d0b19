using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Extension;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.Zalmefen
{
    [Export(typeof(IModbusExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    class ModbusExtensionPoint : IModbusExtensionPoint
    {
        public bool GetHasModbusCommunication()
        {
            return true;
        }

        /// <summary>
        /// Reports Modbus support for this product line but supplies no documents, whatever the
        /// language code.
        /// </summary>
        public IEnumerable<(string documentName, byte[] pdfData)> LoadModbusDocumentation(string languageCode)
        {
            // An empty sequence, never null, so callers can enumerate the result directly.
            return Enumerable.Empty<(string, byte[])>();
        }
    }
}
