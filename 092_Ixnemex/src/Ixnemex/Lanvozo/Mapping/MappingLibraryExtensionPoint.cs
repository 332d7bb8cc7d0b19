/*
 * Supplies mapping-library settings: direct automapping is on for a fixed set of parameter
 * prefixes, and GetMappingLibraryFactory locates the mapping library from values held in the
 * context registry.
 */
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Properties;

namespace Ixnemex.Lanvozo.Mapping
{
    public class MappingLibraryExtensionPoint : Ixnemex.Mapping.IMappingLibraryProvisioning
    {
        protected readonly
#pragma warning disable 169
        IContextRegistry _contextRegistry;

        public bool AutomapDirect => true;

        readonly string[] _prefixes = new string[] { "HR", "", "ControllerSetV2" };

        public string[] AutomapDirectParameterPrefixes => _prefixes;

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            this._contextRegistry = contextRegistry;
        }

        /// <summary>
        /// Returns null when no library matches the stored identity and applications. Otherwise the
        /// factory builds its dependencies against that same library type. The identity must
        /// already be stored, which ProductConfig.GetProductConfig does.
        /// </summary>
        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var applications = _contextRegistry.GetValue<string[]>(Context.APPLICATION_LIST);
            var mappingLibraryIdentity = _contextRegistry.GetValue<string>(Context.LeLocIdentity);

            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(mappingLibraryIdentity, applications);
            if (mappingLibraryType == null) return null;

            return new RuntimeMappingLibraryFactory(mappingLibraryType, dependencyBuilder:(registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType));
        }
    }
}
