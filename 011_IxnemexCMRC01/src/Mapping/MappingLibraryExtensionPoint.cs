using Ixnemex.CM_RC_01.Common;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Shared.TORDALIO.Mapping;
// using Ixnemex.Shared.TORDALIO.Models.Model;
using System;

namespace Ixnemex.CM_RC_01.Mapping
{
    // HINT: It is based on the 'IcpMappingLibraryProvisioning' class to be compatible with Full Online and HMI, 
    // but can be implemented based on the 'IMappingLibraryProvisioning' interface.

    public class MappingLibraryExtensionPoint : Ixnemex.ICP.Mapping.IcpMappingLibraryProvisioning, IMappingLibraryProvisioning
    {
        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry) : base(contextRegistry) { }


        // HINT: tell the mapper how to find and construct the mapping library.
        public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // The registry must already hold both the suffix list and the name postfix. They
            // select which mapping library type is used for the connected device.
            string[] suffixNames = _contextRegistry.GetValue<string[]>(RegistryKeys.LelocSuffixNames);
            string mappingLibraryNamePostfix = _contextRegistry.GetValue<string>(RegistryKeys.MappingLibraryNamePostfix);


            Type mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(mappingLibraryNamePostfix, suffixNames);

            // When no matching type is found, null is returned rather than an exception. Callers
            // must treat null as meaning no mapping library is available.
            if (mappingLibraryType is null)
            {
                return null;
            }
            else
            {

                // The dependency builder runs for each register and parameter set and reads the
                // dependency attributes from the located type. The final argument is passed
                // unchanged to the factory.
                return new RuntimeMappingLibraryFactory(mappingLibraryType, (registers, parameters) =>
                {
                    // Loads the mapping dependency information collected by the compiler and set it to the mapping library.
                    return MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType);
                });
            }
        }
    }
}
