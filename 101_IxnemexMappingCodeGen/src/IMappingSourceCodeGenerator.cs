/*
 * Exposes generated mapping source text with its namespace, the library's full name and its
 * referenced assemblies, all read-only.
 */
using System.Collections.Generic;

namespace Ixnemex.Mapping.CodeGen
{
    public interface IMappingSourceCodeGenerator
    {
        IEnumerable<string> ReferencedAssemblies { get; }
        string SourceCode { get; }
        string Namespace { get; }
        string MappingLibraryFullName { get; }
    }
}
