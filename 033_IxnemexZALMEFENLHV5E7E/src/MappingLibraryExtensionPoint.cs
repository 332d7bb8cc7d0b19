/*
 * Hands the mapping framework a factory for the runtime mapping library that matches the current
 * target platform. Platform families are read from the shared context registry on every call, so
 * they must be set there before GetMappingLibraryFactory runs.
 */
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        protected readonly IContextRegistry _contextRegistry;

        private readonly string[] _automapDirectParameterPrefixes = new string[] { ".", "" };

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }


        public bool AutomapDirect { get { return true; } }

        public string[] AutomapDirectParameterPrefixes { get { return _automapDirectParameterPrefixes; } }


        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var supportedMappingPlatformFamilies = _contextRegistry.GetValue<string[]>(ContextKeys.MappingPlatformFamilies);
            var targetPlatformFamily = _contextRegistry.GetValue<string>(ContextKeys.TargetPlatformFamily);
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(targetPlatformFamily, supportedMappingPlatformFamilies);

            // When no library type fits the target and the supported families, no factory is
            // offered and the caller gets null.
            if (mappingLibraryType == null)
                return null;

            // The lambda captures the found type, so each later dependency build for a set of
            // registers and parameters uses that same library.
            return new RuntimeMappingLibraryFactory(
                mappingLibraryType,
                (registers, parameters) =>
                    MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType),
                Metadata.MappingLibraryAction.Callback);
        }
    }
}
