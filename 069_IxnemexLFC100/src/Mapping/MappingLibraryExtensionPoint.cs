/*
 * Builds a runtime mapping library factory from values in a context registry. It reads a data-type
 * list and a kind string, looks up a library type from them, and wraps that type with a dependency
 * builder and a library action. Direct automapping is always on, with three fixed parameter
 * prefixes.
 */
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Models;
using Support;

namespace Ixnemex.LFC100.Mapping
{
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        protected readonly IContextRegistry _contextRegistry;

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            AutomapDirect = true;
            AutomapDirectParameterPrefixes = new string[] { "", StringResources.ReadPackedString(343), StringResources.ReadPackedString(59282) };
            this._contextRegistry = contextRegistry;
        }

        public bool AutomapDirect { get; }
        public string[] AutomapDirectParameterPrefixes { get; }

        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var allDataTypes = _contextRegistry.GetValue<string[]>(StringResources.ReadPackedString(535));
            var fuKind = _contextRegistry.GetValue<string>(StringResources.ReadPackedString(663));

            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(fuKind, allDataTypes);
            // Callers must handle null, which is returned whenever this check reports the located
            // type as not equal to TypeHolder.CurrentType.
            if (TypeInequality.IsNotEqual(mappingLibraryType, TypeHolder.CurrentType)) { return null; }

            // The dependency lambda captures the located type, so dependencies built later target
            // that same library type.
            return new RuntimeMappingLibraryFactory(
                mappingLibraryType,
                (regs, ps) => MappingDependencyHelper.BuildMappingDependencies(regs, ps, mappingLibraryType),
                MappingLibraryActionHolder.LibraryAction);
        }
    }
}
