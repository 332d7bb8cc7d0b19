using Ixnemex.Mapping.Mapping;

namespace Ixnemex.VARIPACK2.Mapping
{
    using System.Linq;

    using Ixnemex.Core.Models;
    using Ixnemex.Mapping;

    /// <summary>
    /// This is the provisioning hook. It picks the mapping library type named in the context
    /// registry and wraps it in a factory that builds the dependencies and attaches parameter
    /// information.
    /// </summary>
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        /// <summary>
        /// The registry is kept so the factory's initialize callback can read parameter information
        /// each time a library instance is created.
        /// </summary>
        protected readonly IContextRegistry _contextRegistry;

        /// <summary>
        /// Use Automap
        /// </summary>
        public bool AutomapDirect => true;

        /// <summary>
        /// Parameter prefixes used for direct automapping
        /// </summary>
        public string[] AutomapDirectParameterPrefixes { get; } = new string[] { "P3-", "P5-" ,"" };

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="contextRegistry">Current context </param>
        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }

        /// <summary>
        /// Get mapping library from mapping libraries defined in assembly
        /// </summary>
        /// <returns>Selected mapping library</returns>
        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // Get mapping libraries
            var mappingLibraryIdentifications = _contextRegistry.GetValue<string[]>(ModuleContextKeys.MappingLibraryIdentifications);

            // The single identification chooses among the list of identifications read just above.
            var mappingLibraryIdentification = _contextRegistry.GetValue<string>(ModuleContextKeys.MappingLibraryIdentification);

            // Look for all mapping libraries in the assembly
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(mappingLibraryIdentification, mappingLibraryIdentifications);

            // The locator can yield the base MappingLibrary type when nothing specific is
            // selected. No factory is built in that case, and callers must handle a null result.
            if (mappingLibraryType == typeof(MappingLibrary))
            {
                return null;
            }

            // The lambdas capture mappingLibraryType and _contextRegistry. Every library the
            // factory creates uses the type chosen here and the registry as it stands when the
            // callback runs.
            return new RuntimeMappingLibraryFactory(
                mappingLibraryType,
                (registers, parameters) =>
                    {
                        // Dependencies come from the attributes on the chosen type's mapping
                        // methods.
                        return MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType);
                    },
                mappingLibrary =>
                    {
                        // parameter info
                        InitializeMappingLibrary(mappingLibrary, _contextRegistry);
                    });
        }

        /// <summary>
        /// Initialize mapping library
        /// </summary>
        /// <param name="mappingLibrary">Mapping library to initialize</param>
        /// <param name="contextRegistry">Context</param>
        public static void InitializeMappingLibrary(MappingLibrary mappingLibrary, IContextRegistry contextRegistry)
        {
            // Test if parameter info was provided
            object parameterInfoObject = contextRegistry.GetValue<object>(ModuleContextKeys.DocumentParameterInfo);

            // Parameter information is optional. When it is absent, ParamInfo is left unset. When
            // it is present, the library must be a SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary and the
            // object an IParameterInfoCache, or the casts throw InvalidCastException.
            if (parameterInfoObject != null)
            {
                // Initialize mapping library
                ((SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary)mappingLibrary).ParamInfo =
                    (IParameterInfoCache)parameterInfoObject != null;
            }
        }
    }
}
