using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.VARIPACK.Mapping
{
    /// <summary>
    /// Provisioning of the VARIPACK mapping libraries (written for this build: the desktop plug-in
    /// derives from it and no file of the source declares it). It locates the library by the
    /// identity and applications that ProductConfig.GetProductConfig stored in the context
    /// registry ("ElementsHash", "AvailableApplications").
    /// </summary>
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        protected readonly IContextRegistry _contextRegistry;

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }

        public bool AutomapDirect => true;

        // The empty prefix makes parameters without any prefix eligible for direct automapping.
        public string[] AutomapDirectParameterPrefixes { get; } = new string[] { "" };

        /// <summary>
        /// Null when no library matches the identity and applications; the caller then builds one.
        /// </summary>
        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var applications = _contextRegistry.GetValue<string[]>("AvailableApplications");
            var identity = _contextRegistry.GetValue<string>("ElementsHash");
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(identity, applications);

            if (mappingLibraryType == null)
            {
                return null;
            }

            return new RuntimeMappingLibraryFactory(mappingLibraryType, (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType));
        }
    }
}
