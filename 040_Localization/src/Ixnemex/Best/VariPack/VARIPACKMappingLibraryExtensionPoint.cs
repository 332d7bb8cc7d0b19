/*
 * Exports a mapping-library provisioning extension through MEF that hands out a runtime mapping
 * library factory. It uses the factory from the base class when there is one. Otherwise it
 * generates one from the mapping lists and project directory held in the context registry. The
 * constructor passes the registry from the imported project context to the base class.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Utils;
using Ixnemex.VARIPACK.Mapping;
using Ixnemex.Mapping;

namespace Ixnemex.Best.VariPack
{
    [Export(typeof(IMappingLibraryProvisioning))]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class VARIPACKMappingLibraryExtensionPoint : MappingLibraryExtensionPoint
    {
        [ImportingConstructor]
        public VARIPACKMappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider)
            : base(projectContextProvider.ProjectContext.ContextRegistry)
        {
        }

        /// <summary>
        /// Get runtime (compiled) mapping library
        /// </summary>
        public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var runtimeMappingLibraryFactory = base.GetMappingLibraryFactory();

            // A non-null factory from the base class is returned as is, so code generation only
            // runs when the base supplies none.
            if (runtimeMappingLibraryFactory != null)
            {
                return runtimeMappingLibraryFactory;
            }

            // Both mapping lists and the project directory are read from the context registry
            // under fixed keys just before generation, so they reflect the registry's current
            // contents.
            var parameterMappingList = _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>(RegistryKeys.ParameterMappingList);
            var registerMappingList = _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>(RegistryKeys.MappingList);
            var projectDirectory = _contextRegistry.GetValue<string>(RegistryKeys.ProjectDirectory);
            // The generated factory is built for VARIPACK_MappingLibrary and is given the
            // GlobalMessageManager registry key.
            return CodeGenFactory.GetRuntimeMappingLibraryFactory(projectDirectory, parameterMappingList, registerMappingList, typeof(VARIPACK_MappingLibrary), new[] { RegistryKeys.GlobalMessageManager });
        }
    }
}
