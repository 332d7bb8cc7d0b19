/*
 * Supplies the mapping-library setup for this package. Direct automapping is switched on with
 * three parameter prefixes, and a factory is chosen from the mode and system tags held in the
 * context registry. The factory is built only when the located library type is some type other
 * than LFC202MappingLibrary itself.
 */
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.LFC202.Properties;

namespace Ixnemex.LFC202.Mapping
{
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        protected readonly IContextRegistry _contextRegistry;
        private readonly bool _automapDirect; 
        private readonly string[] _automapDirectParameterPrefixes; 

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _automapDirect = true;
            // The empty prefix is listed together with the two resource-defined prefixes.
            _automapDirectParameterPrefixes = new string[]
            {
                "",
                Resources.LFC202,
                Resources.MappingLib,
            };
            _contextRegistry = contextRegistry;
        }

        public bool AutomapDirect => _automapDirect;

        public string[] AutomapDirectParameterPrefixes => _automapDirectParameterPrefixes;

        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var systemTags = _contextRegistry.GetValue<string[]>(Resources.systemTags);
            var selectedMode = _contextRegistry.GetValue<string>(Resources.selectedMode);

            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(selectedMode, systemTags);
            // When the base library is the match, a null return means no runtime factory is
            // supplied.
            if (mappingLibraryType == typeof(LFC202MappingLibrary))
                return null;
            // The dependency builder is a closure over the located type, so dependencies are
            // gathered from that type's mapping attributes.
            return new RuntimeMappingLibraryFactory(mappingLibraryType, (registerEnum, parameterEnum) => MappingDependencyHelper.BuildMappingDependencies(registerEnum, parameterEnum, mappingLibraryType), null);
        }
    }
}
