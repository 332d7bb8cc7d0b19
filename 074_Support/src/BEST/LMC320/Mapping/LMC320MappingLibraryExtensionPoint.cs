/*
 * Supplies a MEF-exported runtime mapping library factory. It prefers whatever factory the base
 * class returns. Only when that is null does it generate one through CodeGenFactory, from
 * parameter mappings, register mappings and a device id read out of the context registry.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Models;
using Ixnemex.LMC320.Mapping;
using Ixnemex.LMC320DALROTIX.Mapping;
using Support;
using Ixnemex.Mapping;
using BEST.LMC320.Mapping;
using System.Collections.Generic;
using Support;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Utils;

namespace BEST.LMC320.Mapping
{
    /// <summary>
    /// Provide a mappingLibrary.
    /// </summary>
    [Export(typeof(IMappingLibraryProvisioning))]
    [ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
    public class LMC320MappingLibraryExtensionPoint : MappingLibraryExtensionPoint
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LMC320MappingLibraryExtensionPoint"/> class.
        /// </summary>
        [ImportingConstructor]
        public LMC320MappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider) : base(projectContextProvider.ProjectContext.ContextRegistry)
        {
        }

        public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var mylib = base.GetMappingLibraryFactory();
            // Any non-null base result is returned as is, so code generation runs only as a
            // fallback.
            if (mylib != null)
            {
                return mylib;   
            }
            else
            {
                // _contextRegistry is not declared in this class, so it comes from the base. Each
                // lookup key is read from StringResources by index.
                var tsParameters = _contextRegistry.GetValue<IEnumerable<Ixnemex.Core.Mapping.LeLocParameterMapping>>(StringResources.ReadString(3891));
                var tsRegisters = _contextRegistry.GetValue<IEnumerable<Ixnemex.Core.Mapping.LeLocRegisterMapping>>(StringResources.ReadString(3926));
                var tsDevId = _contextRegistry.GetValue<string>(StringResources.ReadString(3959));
                // These locals only retype the fetched sequences to their fully qualified names
                // and pass them on unchanged.
                System.Collections.Generic.IEnumerable<Ixnemex.Core.Mapping.LeLocParameterMapping> linkedParameterMappings = tsParameters;
                System.Collections.Generic.IEnumerable<Ixnemex.Core.Mapping.LeLocRegisterMapping> linkedRegisterMappings = tsRegisters;
                // The generated library builds on LMC320MappingLibrary and takes a single
                // namespace string alongside it.
                System.Type appBase = typeof(LMC320MappingLibrary);
                string[] nameSpaces = new string[] { StringResources.ReadString(3231) };
                return CodeGenFactory.GetRuntimeMappingLibraryFactory(tsDevId, linkedParameterMappings, linkedRegisterMappings, appBase, nameSpaces);
            }

        }

    }
}
