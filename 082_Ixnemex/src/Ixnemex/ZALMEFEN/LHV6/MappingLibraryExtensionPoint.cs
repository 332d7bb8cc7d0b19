/*
 * Gives the mapping layer its automap settings and a runtime factory for the mapping library that
 * the context registry selects. The registry's alias and localisation entries are read on each
 * call to GetMappingLibraryFactory, so they must be set before it is called.
 */
namespace Ixnemex.ZALMEFEN.LHV6
{
    using Ixnemex.Core.Models;
    using Ixnemex.Mapping;
    using Ixnemex.Mapping.Mapping;

    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
		protected readonly IContextRegistry _contextRegistry;

        readonly bool automapDirect = true;
        readonly string[] automapDirectPrefixes = new[] { "MAP." , "" };

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
			_contextRegistry = contextRegistry;
        }

        public bool AutomapDirect
        {
            get
            {
                return automapDirect;
            }
        }

        public string[] AutomapDirectParameterPrefixes
        {
            get
            {
                return automapDirectPrefixes;
            }
        }
    
	    public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
	    {
	        // The localisations and alias together decide which mapping library type
	        // MappingLibraryLocator returns.
	        var localisations = _contextRegistry.GetValue<string[]>(RegistryConstants.KEY_MAPPING_LOCALIZATION);
	        var mappingLibraryAlias = _contextRegistry.GetValue<string>(RegistryConstants.KEY_MAPPING_LIBRARY_ALIAS);
	        var mappingLibraryType = Ixnemex.Mapping.Mapping.MappingLibraryLocator.FindMappingLibrary(mappingLibraryAlias, localisations);
	        
	        // When the located type differs from AssemblyMetadata.TypeHolder.Value, the factory's
	        // dependency builder is bound to that type; otherwise the method returns null and no
	        // factory is offered.
	        if (mappingLibraryType != AssemblyMetadata.TypeHolder.Value)
	        {
		        return new RuntimeMappingLibraryFactory(mappingLibraryType, (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType), AssemblyMetadata.MappingCallbackHolder.Value);
	        }
		
	        return null;
	    }
	}
}
