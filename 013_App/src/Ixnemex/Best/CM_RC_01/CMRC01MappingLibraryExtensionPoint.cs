/*
 * Provides the CM_RC_01 mapping-library provider, exported through MEF under the product's
 * extension GUID, which supplies a runtime mapping library factory. The constructor passes the
 * imported project context's registry to the base class. GetMappingLibraryFactory returns whatever
 * the base class yields, and builds a factory of its own only when that is null.
 */
using System.Collections.Generic;
using Ixnemex.Best.Common.Models;
using Ixnemex.CM_RC_01.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.ICP.Mapping;
using Ixnemex.Mapping.Utils;
using System.ComponentModel.Composition;
// using Ixnemex.Best.CM_RC_01.Mapping; (namespace declared nowhere in the suite)
using Ixnemex.Mapping;
using CMRC01CoreMapper = Ixnemex.CM_RC_01.Mapping.Cmrc01MappingLibrary;

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(IMappingLibraryProvisioning)), ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class CMRC01MappingLibraryExtensionPoint : MappingLibraryExtensionPoint
    {
        [ImportingConstructor]
        public CMRC01MappingLibraryExtensionPoint([Import] IProjectContextProvider projectContextProvider)
            : base(projectContextProvider.ProjectContext.ContextRegistry)
        {
        }

        public override Ixnemex.Mapping.Mapping.RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var factory = base.GetMappingLibraryFactory();

            if (factory != null)
            {
                return factory;
            }

            // When the base class yields no factory, the parameter mappings, register mappings and
            // application XML are read from the registry under these fixed keys, so the registry
            // must hold them first.
            IEnumerable<LeLocParameterMapping> leLocParameterMappings = this._contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>("LeLocParameters");
            IEnumerable<LeLocRegisterMapping> leLocRegisterMappings = this._contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>("LeLocRegisters");
            string projectXml = this._contextRegistry.GetValue<string>("VirtualApplicationXml");

            // The core mapper type and the simple name of its assembly tell the code generator
            // which mapping library to build against.
            return CodeGenFactory.GetRuntimeMappingLibraryFactory(projectXml, leLocParameterMappings, leLocRegisterMappings, typeof(CMRC01CoreMapper), typeof(CMRC01CoreMapper).Assembly.GetName().Name);
        }
    }
}
