/*
 * Provides Modbus support for the LFC202 product as an MEF export tagged with the setup ID. It
 * always reports Modbus communication as available. To load documentation, it asks the extension
 * manager for the data foundation extension point registered under the same ID and awaits its
 * resource. It then passes the shared generic loader two callbacks: one lists the Specifics
 * resource names, and one fetches a resource by file name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Modbus;
using Ixnemex.DataFoundation;
using Ixnemex.LFC202;

namespace LFC202Support
{
    [Export(typeof(IModbusExtensionPoint))]
    [ExportMetadata("ExtensionGuid", SetupIds.AsString)] // Important
    class LfcModbusExtensionPoint : ModbusExtensionPointBase
    {
        private readonly IExtensionManager _extensionManager;

        [ImportingConstructor]
        public LfcModbusExtensionPoint(IExtensionManager extensionManager)
        {
            _extensionManager = extensionManager;
        }

        public override bool GetHasModbusCommunication()
        {
            bool modbusCommunicationAvailable = true;

            return modbusCommunicationAvailable;
        }

        public async override Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string languageCode)
        {
            var dataFoundationExtensionPoint = _extensionManager.GetDataFoundationExtensionPoint(SetupIds.AsString);
            IDataFoundationResource dataFoundationResource = await dataFoundationExtensionPoint.GetDataFoundationResourceAsync();
            // This direct cast throws InvalidCastException if the returned resource is not the
            // LFC202 DataFoundationResource type.
            var lfcDataFoundationResource = (Ixnemex.LFC202.DataFoundationResource)dataFoundationResource;

            return Ixnemex.Best.Common.Modbus.ModbusDoc.GenericLoadModbusDocumentation(languageCode,
                                                                                                          () => lfcDataFoundationResource.GetResourceNames(ResourceIdentifier.Specifics),
                                                                                                          (f) => lfcDataFoundationResource.GetResource("", f));
        }
    }
}
