/*
 * Provides the runtime mapping library factory for this product. The constructor hands the project
 * context's registry to MappingLibraryExtensionPoint. GetMappingLibraryFactory prefers the factory
 * that the base class returns, and builds one from registry-held mappings only when the base
 * returns null.
 */
using Ixnemex.CM_SW_01.Mapping;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Mapping;
using Ixnemex.ICP.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Best.Common.Models;

namespace Extensions
{
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    [Export(typeof(IMappingLibraryProvisioning))]
    class MappingLibraryExtension : MappingLibraryExtensionPoint
    {
        /// <summary>
        /// The ImportingConstructor attribute lets MEF supply the project context provider when it
        /// creates this export.
        /// </summary>
        [ImportingConstructor]
        public MappingLibraryExtension(IProjectContextProvider projectContextProvider) : base(projectContextProvider.ProjectContext.ContextRegistry)
        {
        }

        public override Ixnemex.Mapping.Mapping.RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var mappingFactory = base.GetMappingLibraryFactory();
            if (mappingFactory != null)
            {
                return mappingFactory;
            }

            // All three inputs are read from the registry on every call that reaches this
            // fallback, so registry entries set before the call take effect.
            IEnumerable<LeLocParameterMapping> parameterMappings = _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>("LeLocParameterMappings");
            IEnumerable<LeLocRegisterMapping> registerMappings = _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>("LeLocRegisterMappings");
            string productName = _contextRegistry.GetValue<string>("ProductName");

            // Generates the runtime mapping library for the product in the
            // "Ixnemex.CM_SW_01.Mapping" namespace, and runs InitiateMappingLibrary on each
            // library it creates.
            return Ixnemex.Mapping.Utils.CodeGenFactory.GetRuntimeMappingLibraryFactory(
                productName,
                parameterMappings,
                registerMappings,
                typeof(MappingLibraryExtension),
                mappingLibrary => InitiateMappingLibrary(mappingLibrary, _contextRegistry),
                "Ixnemex.CM_SW_01.Mapping");
        }
    }
}
