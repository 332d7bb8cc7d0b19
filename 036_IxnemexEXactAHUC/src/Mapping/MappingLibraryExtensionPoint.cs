using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.EXact_AHUC.Mapping
{
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        /// <summary>
        /// Automap Direct, default is true.
        /// </summary>
        /// <value>
        ///   <c>true</c> [direct automap]; otherwise, <c>false</c>.
        /// </value>
        public bool AutomapDirect { get; } = true;

        /// <summary>
        /// Prefixes to only generate a few parameter mappings.
        /// </summary>
        /// <value>The automap direct parameter prefixes.</value>
        public string[] AutomapDirectParameterPrefixes { get; } = {
            Constants.ParameterMappings,
            Constants.RegisterMappings,
            "",
            ""
        };

        /// <summary>
        /// Mapping library factory delegate.
        /// </summary>
        /// <value>The mapping library factory.</value>
        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // The hash and applications are read from the registry, so the product configuration
            // must have been loaded first or the lookup sees missing values.
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(_contextRegistry.GetValue<string>(Constants.ContextMappingLibraryHash), _contextRegistry.GetValue<string[]>(Constants.ContextEnvinorementApplications));

            // A located type equal to this extension point means no device-specific library
            // exists, and null tells the caller to fall back to default mapping.
            if (mappingLibraryType == typeof(MappingLibraryExtensionPoint))
            {
                return null;
            }

            // Dependencies are built per call from the registers and parameters the factory
            // receives, bound to the located library type.
            return new RuntimeMappingLibraryFactory(mappingLibraryType, (registers, parameters) => MappingDependencyHelper.BuildDefaultMappingDependencies(registers, parameters, mappingLibraryType));
        }

        protected readonly IContextRegistry _contextRegistry;

        /// <summary>
        /// Initializes a new instance of the <see cref="MappingLibraryExtensionPoint" /> class.
        /// </summary>
        /// <param name="contextRegistry">The context registry.</param>
        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }
    }
}
