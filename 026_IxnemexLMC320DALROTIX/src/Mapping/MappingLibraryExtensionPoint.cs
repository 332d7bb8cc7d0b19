using System;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.LMC320DALROTIX;
using Ixnemex.Core.Mapping;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    /// <summary>
    /// Provides an extension point for execution of Mapping Libraries.
    /// This extension point is called each time a mapping library for a specific device (package) should be executed.
    /// </summary>
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        /// <summary>
        /// The context registry holds the current context of the runtime.
        /// </summary>
        protected readonly IContextRegistry _contextRegistry;
        /// <summary>
        /// Always true, so parameters under the prefixes below are mapped directly without a
        /// dedicated method.
        /// </summary>
        private readonly bool @_AutomapDirect = true;
        /// <summary>
        /// The trailing empty prefix is part of the list handed out by
        /// AutomapDirectParameterPrefixes, and every entry is passed to callers as it stands.
        /// </summary>
        private readonly string[] @_AutomapDirectParameterPrefixes = new string[] { "_USER.Input", "_USER.Info", "_USER.Output", "" };
        public bool AutomapDirect
        {
            get { return _AutomapDirect; }
        }
        public string[] AutomapDirectParameterPrefixes
        {
            get { return _AutomapDirectParameterPrefixes; }
        }
        
        /// <summary>
        /// Constructor for the MappingLibraryExtensionPoint-class.
        /// </summary>
        /// <param name="contextRegistry">The registry holds the context for the current runtime (hmi/compact).</param>
        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            _contextRegistry = contextRegistry;
        }

        /// <summary>
        /// Locates the mapping library for the current panel among the loaded extension packages.
        /// </summary>
        /// <returns>The mapping library factory used for iniializing the runtime mapping library type, or null if the located library is not this one.</returns>
        public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // Both values are read from the runtime context on each call, so a change of panel or
            // package set is picked up the next time the factory is requested.
            string[] packages = _contextRegistry.GetValue<string[]>(@"extensionPackageEngine.Packages");
            string displayName = _contextRegistry.GetValue<string>(@"hmi.DisplayName");

			// The type of the runtime mapping library to be used to synchronize with device. If mapping library is NULL, then no mapping library is in use. 
            Type mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(displayName, packages);

			// Returns null unless the located type is exactly this panel's library, so that other
			// extension points can claim other panels.
			if (mappingLibraryType != typeof(BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary))
			{
				return null;
			} 
			
			// Dependencies are built from the located type's attributes, which is why each mapping
			// method declares its parameter and helper dependencies. The final callback does
			// nothing.
			return new RuntimeMappingLibraryFactory(mappingLibraryType, (Register[] mappedPackageRegisters, Parameter[] mappedPackageParameters) => { 
				return MappingDependencyHelper.BuildMappingDependencies(mappedPackageRegisters, mappedPackageParameters, mappingLibraryType); 
			}, mappingLibrary => {
			});
        }
    }
}
