/*
 * Routes every request for a RuntimeMappingLibraryFactory through one static, shared provider that
 * must be assigned before any call. The shorter overload passes a null initiator; the longer one
 * validates its inputs and forwards all arguments unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping.Utils
{
    public class CodeGenFactory
    {
        /// <summary>
        /// Nothing here assigns this field, and while it is null every factory request throws.
        /// </summary>
        public static IRuntimeMappingLibraryFactoryProvider Provider;

        public static RuntimeMappingLibraryFactory GetRuntimeMappingLibraryFactory(string identity, IEnumerable<LeLocParameterMapping> paramMappings,
            IEnumerable<LeLocRegisterMapping> registerMappings, Type baseMappingLibrary, params string[] applicationIds)
        {
            return GetRuntimeMappingLibraryFactory(identity, paramMappings, registerMappings, baseMappingLibrary, null, applicationIds);
        }
        public static RuntimeMappingLibraryFactory GetRuntimeMappingLibraryFactory(string identity, IEnumerable<LeLocParameterMapping> paramMappings,
            IEnumerable<LeLocRegisterMapping> registerMappings, Type baseMappingLibrary, Action<MappingLibrary> mappingLibraryInitiator, params string[] applicationIds)
        {
            if (Provider == null) throw new InvalidDataException(nameof(Provider) + " must be provided.");
            // Passing no IDs yields an empty array, which is accepted; only an explicit null is
            // rejected.
            if (applicationIds == null) throw new ArgumentNullException(nameof(applicationIds));

            return Provider.GetRuntimeMappingLibraryFactory(identity, paramMappings, registerMappings, baseMappingLibrary, mappingLibraryInitiator, applicationIds);
        }
    }
}
