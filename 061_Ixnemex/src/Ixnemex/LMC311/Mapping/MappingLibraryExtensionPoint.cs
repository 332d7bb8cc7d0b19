/*
 * Supplies a mapping library factory for this product by reading the "applications" and "identity"
 * values that ProductConfig.GetProductConfig stores in the context registry, so that method must
 * run first. Only located types assignable to LMC311MappingLibrary are accepted.
 */
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LMC311.Mapping
{
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {

        protected readonly IContextRegistry _contextRegistry;

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }

        public bool AutomapDirect => true;
        public string[] AutomapDirectParameterPrefixes { get; } = new[] { DeviceFunction.LMC_BUS, DeviceFunction.LMC_MCC, "" };


        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            string[] applications = _contextRegistry.GetValue<string[]>(nameof(applications));
            var id = _contextRegistry.GetValue<string>("identity");
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(id, applications);
            // Returns null when no library is found or the found type is not an
            // LMC311MappingLibrary, so callers must handle a null factory.
            if (mappingLibraryType == null || !typeof(LMC311MappingLibrary).IsAssignableFrom(mappingLibraryType))
            {
                return null;
            }

            // The lambda defers building dependencies until the factory supplies the registers and
            // parameters.
            return new RuntimeMappingLibraryFactory(mappingLibraryType, (regs, pars) => MappingDependencyHelper.BuildDefaultMappingDependencies(regs, pars, mappingLibraryType));
        }

    }
}
