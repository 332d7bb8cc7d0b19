/*
 * Gets the application list and mapping library identity that ProductConfig.GetProductConfig
 * writes into the shared context registry, and uses them to locate a mapping library type. It then
 * wraps that type in a runtime factory. Registry values are read on every call, so
 * GetProductConfig has to run first.
 */
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Dorvatia.Mapping
{
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        protected readonly IContextRegistry _contextRegistry;
        private readonly bool automapDirect = true;
        private readonly string[] automapDirectParameterPrefixes = new string[] { "xf0_", "xf1_", "xf2_", "" };
        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }

        public bool AutomapDirect => automapDirect;

        public string[] AutomapDirectParameterPrefixes => automapDirectParameterPrefixes;

        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var supportedApplications = _contextRegistry.GetValue<string[]>("Applications");
            string identity = _contextRegistry.GetValue<string>("MappingLibraryIdentity");
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(identity, supportedApplications);

            // No library matched the identity and applications, so callers get null instead of a
            // factory.
            if (mappingLibraryType == null)
            {
                return null;
            }

            // The lambda captures the located type, so each later dependency build is tied to the
            // same library.
            return new RuntimeMappingLibraryFactory(mappingLibraryType, (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType));
        }
    }
}
