/*
 * Static entry point for compiling a runtime mapping library: it hands the identity, mappings and
 * base library type to the ICodeGenFactoryProvider held in Provider and returns that provider's
 * factory.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping.CodeGen
{
    public class CodeGenFactory
    {
        /// <summary>
        /// Null until assigned; every call made before then throws.
        /// </summary>
        public static ICodeGenFactoryProvider Provider = null;
        public static RuntimeMappingLibraryFactory CompileMappingLibrary(string identity, IEnumerable<LeLocParameterMapping> paramMappings, IEnumerable<LeLocRegisterMapping> registerMappings, Type baseMappingLibrary)
        {
            if (Provider == null)
            {
                throw new ArgumentException($"{nameof(Provider)} is null");
            }
            return Provider.CompileMappingLibrary(identity, paramMappings, registerMappings, baseMappingLibrary);
        }
    }
}
