/*
 * Builds a ParameterManager from views, parameters and registers, first deriving its register and
 * parameter mappings from the extension point's mapping library factory.
 */
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.Mapping.CodeGen.Mapping
{
    public static class ParameterManagerExtensions
    {
        public static ParameterManager Create(
            View[] views,
            Parameter[] parameters,
            Register[] registers,
            IMappingLibraryExtensionPoint mappingLibraryExtensionPoint,
            int userLevel,
            IError error,
            MappingHandler.IDeviceRegisterAccessQuery registerAccessQuery)
        {
            (var registerMappings, var parameterMappings) = mappingLibraryExtensionPoint
                    .GetMappingLibraryFactory()
                    .DependencyBuilder(registers, parameters);

            // DependencyBuilder returns register mappings first, but the constructor takes
            // parameter mappings before register mappings, so keep the argument order as written.
            return new ParameterManager(
                views,
                parameters,
                registers,
                mappingLibraryExtensionPoint,
                parameterMappings,
                registerMappings,
                userLevel,
                error,
                registerAccessQuery);
        }
    }
}
