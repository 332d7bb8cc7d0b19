using System;
using System.Collections.Generic;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping.CodeGen
{
    public class CodeGenFactoryProvider : ICodeGenFactoryProvider
    {
        public RuntimeMappingLibraryFactory CompileMappingLibrary(string identity, IEnumerable<LeLocParameterMapping> paramMappings, IEnumerable<LeLocRegisterMapping> registerMappings, Type baseMappingLibrary)
        {
            // baseMappingLibrary is used twice: as the base class of the generated class, and as
            // the type the factory falls back to when compilation yields no assembly.
            return MappingCodeCompile.CreateMappingLibraryAssembly(
                new LelocMappingSourceCodeGenerator(
                    identity,
                    paramMappings,
                    registerMappings,
                    baseMappingLibrary),
                baseMappingLibrary);
        }
    }
}
