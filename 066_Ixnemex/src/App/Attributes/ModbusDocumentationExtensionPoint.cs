/*
 * Supplies the Modbus documentation for this extension. It picks the assembly's embedded resources
 * whose names begin with a fixed prefix, then lets the shared ModbusDoc loader read them for the
 * requested language. The result comes back as an already completed task, and MEF discovers the
 * class through the interface and extension GUID in its attributes.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Modbus;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace App.Attributes
{
	[Export(typeof(IModbusExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
	internal class ModbusDocumentationExtensionPoint : ModbusExtensionPointBase
	{
        public ModbusDocumentationExtensionPoint() : base()
		{
        }

        /// <inheritdoc />
        public override bool GetHasModbusCommunication()
        {
            return true;
        }

		public override Task<IEnumerable<(string, byte[])>> LoadModbusDocumentationAsync(string languageCode)
        {
            var assembly = typeof(ModbusDocumentationExtensionPoint).GetTypeInfo().Assembly;
            var manifestResourceNames = assembly.GetManifestResourceNames();

            // Where is deferred, so the prefix filter runs only when the loader invokes the name
            // delegate.
            IEnumerable<string> modbusDocsNames = manifestResourceNames.Where(s => s.StartsWith("BEST.DorvatiaA2L.Modbus"));

            var enumerable = (ModbusDoc.GenericLoadModbusDocumentation(languageCode, () => modbusDocsNames,
                (s) => assembly.GetManifestResourceStream(s)));

			return Task.FromResult<IEnumerable<(string, byte[])>>(enumerable);

		}
	}
}
