/*
 * Exports, through MEF, a provider that hands the mapping framework a factory for the Dorrevia
 * mapping library. The constructor reads the context registry from the imported project context.
 * GetMappingLibraryFactory resolves the library type from a runtime type handle and pairs it with
 * a dependency builder and a cached mapping action.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    [Export(typeof(IMappingLibraryProvisioning))]
    [ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        private readonly IContextRegistry contextRegistry;
        private readonly bool automapDirect = true;
        /// <summary>
        /// An empty array rather than null, and nothing here reassigns it.
        /// </summary>
        private readonly string[] automapDirectParameterPrefixes = new string[0];

        [ImportingConstructor]
        public MappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            // This needs a non-null ProjectContext, or construction throws.
            contextRegistry = projectContextProvider.ProjectContext.ContextRegistry;
        }

        public bool AutomapDirect => automapDirect;

        public string[] AutomapDirectParameterPrefixes => automapDirectParameterPrefixes;

        public RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // The type is resolved again on every call instead of being stored in a field.
            var mappingLibraryType = System.Type.GetTypeFromHandle(DorreviaMappingLibraryTypeHandle.GetTypeHandle());

            return new RuntimeMappingLibraryFactory(
                mappingLibraryType,
                (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(
                    registers,
                    parameters,
                    mappingLibraryType),
                MappingLibraryActionHolder.CachedMappingAction);
        }
    }
}
