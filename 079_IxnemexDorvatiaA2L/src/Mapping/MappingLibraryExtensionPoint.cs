/*
 * Builds a runtime mapping-library factory from two values in the shared context registry, the
 * application list and the mapping library identity, which ProductConfig.GetProductConfig stores
 * there; those values must be set before GetMappingLibraryFactory is called, and a null factory
 * comes back when no matching library type is found.
 */
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.DorvatiaA2L.Mapping
{
  public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
  {
    protected readonly IContextRegistry _contextRegistry;

    public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
    {
      _contextRegistry = contextRegistry;
    }

    public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
    {
      var identity = _contextRegistry.GetValue<string[]>("Applications");
      var libraryIdentity = _contextRegistry.GetValue<string>("MappingLibraryIdentity");
      var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(libraryIdentity, identity);

      if (mappingLibraryType == null)
        return null;

      // The lambda captures the located type, so every dependency build the factory runs uses that
      // same library type.
      return new RuntimeMappingLibraryFactory(mappingLibraryType,
        (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType), null);
    }

    public bool AutomapDirect => true;

    public string[] AutomapDirectParameterPrefixes { get; } = new[] {"Circuit", "Alarm", "Tandem", ""};
  }
}
