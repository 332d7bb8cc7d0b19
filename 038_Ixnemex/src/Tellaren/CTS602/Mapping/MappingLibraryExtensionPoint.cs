using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Tellaren.CTS602.Mapping
{
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        /// <summary>
        /// Context registry keys under which ProductConfig stores the LeLoc mappings.
        /// </summary>
        public const string ParameterMappings = "ParameterMappings";
        public const string RegisterMappings = "RegisterMappings";

        protected readonly IContextRegistry _contextRegistry;

        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }

        public bool AutomapDirect => true;

        public string[] AutomapDirectParameterPrefixes { get; } = new[] { "" };

        /// <summary>
        /// Returns null when no mapping library of this product is found for the stored identity,
        /// so the caller generates one.
        /// </summary>
        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            string[] applications = _contextRegistry.GetValue<string[]>(nameof(applications));
            var id = _contextRegistry.GetValue<string>("identity");
            var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(id, applications);
            if (mappingLibraryType == null || !typeof(CTS602MappingLibrary).IsAssignableFrom(mappingLibraryType))
            {
                return null;
            }

            return new RuntimeMappingLibraryFactory(mappingLibraryType, (regs, pars) => MappingDependencyHelper.BuildDefaultMappingDependencies(regs, pars, mappingLibraryType));
        }
    }

    /// <summary>
    /// Adds nothing to the base library; the generated mapping libraries of the product derive from it.
    /// </summary>
    public class CTS602MappingLibrary : MappingLibrary
    {
        public CTS602MappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }
    }
}
