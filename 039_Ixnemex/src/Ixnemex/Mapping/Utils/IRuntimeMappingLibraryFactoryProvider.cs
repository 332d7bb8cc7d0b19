/*
 * Declares a contract that builds or looks up a runtime mapping library factory from parameter and
 * register mappings, a base library type and application ids.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;
using System.Collections.Generic;

namespace Ixnemex.Mapping.Utils
{
    public interface IRuntimeMappingLibraryFactoryProvider
    {
        /// <summary>
        /// The result may be null, so callers must check it; identity and the initializer callback
        /// are optional.
        /// </summary>
        RuntimeMappingLibraryFactory? GetRuntimeMappingLibraryFactory(string? identity,
            IEnumerable<LeLocParameterMapping> paramMappings,
            IEnumerable<LeLocRegisterMapping> registerMappings,
            Type baseMappingLibrary,
            Action<MappingLibrary>? mappingLibraryInitiator,
            params string[] applicationIds);
    }
}
