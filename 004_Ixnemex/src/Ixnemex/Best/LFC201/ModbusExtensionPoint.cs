/*
 * Reports to the host, through a MEF export tagged with the extension GUID, that Modbus
 * communication is supported while supplying no documentation and no custom Modbus content. The
 * async documentation load wraps the synchronous one, so both always yield an empty sequence.
 */
using Ixnemex.Best.Common.Extension;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Ixnemex.Best.LFC201
{
    [Export(typeof(IModbusExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]

    class ModbusExtensionPoint : IModbusExtensionPoint
    {
        public bool GetHasModbusCommunication()
        {
            return true;
        }

        /// <summary>
        /// Returns an empty sequence for every language code.
        /// </summary>
        public IEnumerable<(string ModbusChapter, byte[] Content)> LoadModbusDocumentation(string languageCode)
        {
            return Enumerable.Empty<(string ModbusChapter, byte[] Content)>();
        }

        /// <summary>
        /// This version's form of the documentation load: the documents above, with no custom Modbus content for any view.
        /// </summary>
        public System.Threading.Tasks.Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string languageCode)
        {
            // Completes at once; the Select only renames the tuple fields to the interface's
            // names.
            return System.Threading.Tasks.Task.FromResult(LoadModbusDocumentation(languageCode).Select(d => (d.Item1, d.Item2)));
        }

        /// <summary>
        /// No view has custom content, which matches the null returned below.
        /// </summary>
        public bool HasCustomModbusContent(Ixnemex.Core.Models.ViewId view) => false;

        public byte[] GetCustomModbusContent(Ixnemex.Core.Models.ViewId view) => null;
    }
}
