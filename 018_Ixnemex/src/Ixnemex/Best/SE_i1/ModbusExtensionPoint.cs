/*
 * Exports a Modbus extension that always reports Modbus communication and loads the Modbus
 * documentation for a language code. LoadModbusDocumentationAsync obtains a data foundation
 * extension through the injected extension manager and awaits its resource. It then hands
 * ModbusDoc two callbacks: one lists the resource names under the Modbus documentation identifier,
 * and the other fetches a resource by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Modbus;
using Ixnemex.Communication;
using Ixnemex.DataFoundation;

namespace Ixnemex.Best.SE_i1
{
    /// <inheritdoc cref="IModbusExtensionPoint" />
    [Export(typeof(IModbusExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    internal class ModbusExtensionPoint : ModbusExtensionPointBase
    {
        // Private members
        private readonly IExtensionManager extensionManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModbusExtensionPoint"/> class.
        /// </summary>
        /// <param name="extensionManager">The extension manager available with Best.</param>
        [ImportingConstructor]
        public ModbusExtensionPoint(IExtensionManager extensionManager)
        {
            // The manager is kept only for the documentation lookup.
            this.extensionManager = extensionManager;
        }

        /// <inheritdoc />
        public async override Task<IEnumerable<(string, byte[])>> LoadModbusDocumentationAsync(string languageCode)
        {
            var resource = await this.extensionManager.GetDataFoundationExtensionPoint(StringTable.ReadPackedString(311)).GetDataFoundationResourceAsync();
            // The direct cast throws InvalidCastException if the returned resource is not an
            // Ixnemex.SE_i1.DataFoundationResource.
            var dataFoundationResource = (Ixnemex.SE_i1.DataFoundationResource)resource;
            // Both lambdas capture the cast resource. Each fetch passes an empty string as the
            // first argument, so names are resolved by the second argument alone.
            return ModbusDoc.GenericLoadModbusDocumentation(languageCode, () => dataFoundationResource.GetResourceNames(ResourceIdentifier.ModbusDocumentation), name => dataFoundationResource.GetResource(string.Empty, name));
        }

        // Public members

        /// <inheritdoc />
        public override bool GetHasModbusCommunication()
        {
            // Unconditionally true.
            return true;
        }
    }
}
