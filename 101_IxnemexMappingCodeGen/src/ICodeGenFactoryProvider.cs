/*
 * Declares one operation that builds a RuntimeMappingLibraryFactory from an identity, parameter
 * and register mappings, and a base library type.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System.Collections.Generic;

namespace Ixnemex.Mapping.CodeGen
{
    public interface ICodeGenFactoryProvider
    {
        RuntimeMappingLibraryFactory CompileMappingLibrary(string identity, IEnumerable<LeLocParameterMapping> paramMappings, IEnumerable<LeLocRegisterMapping> registerMappings, System.Type baseMappingLibrary);
    }
}
