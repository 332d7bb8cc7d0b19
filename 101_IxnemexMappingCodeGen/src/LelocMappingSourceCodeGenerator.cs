/*
 * Builds the complete C# source of a mapping-library class in its constructor and exposes it along
 * with the compiler references and the full class name. The body is generated first and hashed,
 * and the hash goes into the namespace. Only then is the header written, since the header embeds
 * that namespace. Equal mapping bodies on the same base library therefore produce the same full
 * class name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Mapping.CodeGen
{
    public class LelocMappingSourceCodeGenerator : IMappingSourceCodeGenerator
    {
        private readonly string _identity;
        private readonly IEnumerable<LeLocParameterMapping> _leLocParameterMappings;
        private readonly IEnumerable<LeLocRegisterMapping> _leLocRegisterMappings;
        private readonly StringCollection _referencedAssemblies = new StringCollection();
        private readonly Type _mappingLibrary;

        private readonly string _generatedNamespacePart;

        public string MappingLibraryName { get; } = "CodeGenMappingLibrary";
        /// <summary>
        /// Distinct drops repeated paths, e.g. when ParameterMappingAttribute, ItemProperty and the
        /// base library live in one assembly.
        /// </summary>
        public IEnumerable<string> ReferencedAssemblies => _referencedAssemblies.Cast<string>().Distinct();
        public string SourceCode { get; }

        public string Namespace => $"{_mappingLibrary.Namespace}.__CodeGen.{_generatedNamespacePart}";
        public string MappingLibraryFullName => $"{Namespace}.{MappingLibraryName}";

        public LelocMappingSourceCodeGenerator(
            string identity,
            IEnumerable<LeLocParameterMapping> leLocParameterMappings,
            IEnumerable<LeLocRegisterMapping> leLocRegisterMappings,
            Type mappingLibrary) 
        {
            if (mappingLibrary == null)
            {
                throw new ArgumentNullException(nameof(mappingLibrary));
            }

            _identity = identity;
            // Null mapping lists become empty ones, which gives a class with only the header
            // members.
            _leLocParameterMappings = leLocParameterMappings ?? Enumerable.Empty<LeLocParameterMapping>();
            _leLocRegisterMappings = leLocRegisterMappings ?? Enumerable.Empty<LeLocRegisterMapping>();
            _mappingLibrary = mappingLibrary;

            var objectLibraryLocation = typeof(object).GetTypeInfo().Assembly.Location;
            _referencedAssemblies.Add(objectLibraryLocation);
            // System.Runtime.dll and mscorlib.dll are taken from the folder that holds the core
            // library of the running process.
            var loc = Path.GetDirectoryName(objectLibraryLocation);
            _referencedAssemblies.Add(Path.Combine(loc, "System.Runtime.dll"));
            _referencedAssemblies.Add(Path.Combine(loc, "mscorlib.dll"));

            _referencedAssemblies.Add(typeof(ParameterMappingAttribute).GetTypeInfo().Assembly.Location);
            _referencedAssemblies.Add(typeof(ItemProperty).GetTypeInfo().Assembly.Location);
            _referencedAssemblies.Add(mappingLibrary.GetTypeInfo().Assembly.Location);

            var body = CodeGenHelper.BuildMappingLibraryBody(_leLocParameterMappings, _leLocRegisterMappings);
            // Must run before Namespace is read, because Namespace uses _generatedNamespacePart.
            _generatedNamespacePart = GeneratedNamespacePart(body);
            var header = CodeGenHelper.BuildMappingLibraryHeader(MappingLibraryName, _identity, _mappingLibrary.FullName, Namespace);
            var footer = CodeGenHelper.BuildMappingLibraryFooter();

            var sb = new StringBuilder();
            sb.Append(header);
            sb.Append(body);
            sb.Append(footer);

            SourceCode = sb.ToString();
        }

        private static string GeneratedNamespacePart(string body)
        {
            var messageDigest = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(body));
            // The result is "SHA1_" followed by two lowercase hex digits per digest byte, 40
            // digits for SHA-1's 20 bytes; only the body is hashed, so the identity does not
            // affect it.
            return messageDigest.Aggregate(new StringBuilder("SHA1_"), (acc, a) => acc.Append($"{a:x2}")).ToString();
        }
    }
    
    sealed class NameHelper
    {
        /// <summary>
        /// Replaces only the dot, semicolon, comma, slash and backslash with underscores; e.g.
        /// "a.b/c" becomes a_b_c, while spaces or hyphens are kept.
        /// </summary>
        public string CreateValidIdentifier(string name)
        {
            return name
                .Replace('.', '_')
                .Replace(';', '_')
                .Replace(',', '_')
                .Replace('/', '_')
                .Replace('\\', '_');
        }
    }
}
