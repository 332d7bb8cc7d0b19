using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.SelveZa.Mapping
{
    /// <summary>
    /// Mapping library provisioning of the product: direct automapping on, and the generated
    /// library that carries the identity and applications stored in the context registry.
    /// Returns no factory when no such library is loaded (the desktop plug-in then builds one).
    /// </summary>
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        protected readonly IContextRegistry _contextRegistry;

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }

        public bool AutomapDirect => true;

        public string[] AutomapDirectParameterPrefixes { get; } = { "" };

        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(
                _contextRegistry.GetValue<string>(ContextValueNames.MappingLibraryHash),
                _contextRegistry.GetValue<string[]>(ContextValueNames.ApplicationIds));

            if (mappingLibraryType == null)
            {
                return null;
            }

            return new RuntimeMappingLibraryFactory(mappingLibraryType, (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType));
        }
    }
}
