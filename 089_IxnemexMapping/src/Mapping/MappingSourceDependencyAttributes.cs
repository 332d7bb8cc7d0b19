using System.Linq;
using System;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Declares that a mapping method reads the given properties of a register.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = true)]
    public sealed class MappingRegisterDependencyAttribute : MappingDependencyAttributeBase
    {
        public MappingRegisterDependencyAttribute(string sourceRegisterId, params ItemProperty[] sourceRegisterProperties)
        {
            SourceRegisterId = sourceRegisterId;
            SourceRegisterProperties = sourceRegisterProperties;
        }

        public string SourceRegisterId { get; }

        public ItemProperty[] SourceRegisterProperties { get; }

        public override string ToString() => "RegisterDependency: " + SourceRegisterId + " (" + string.Join(", ", SourceRegisterProperties) + ")";
    }

    /// <summary>
    /// Declares that a mapping method reads the given properties of a parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = true)]
    public sealed class MappingParameterDependencyAttribute : MappingDependencyAttributeBase
    {
        public MappingParameterDependencyAttribute(string sourceParameterId, params ItemProperty[] sourceParameterProperties)
        {
            SourceParameterId = sourceParameterId;
            SourceParameterProperties = sourceParameterProperties;
        }

        public string SourceParameterId { get; }

        public ItemProperty[] SourceParameterProperties { get; }

        public override string ToString() => "ParameterDependency: " + SourceParameterId + " (" + string.Join(", ", SourceParameterProperties) + ")";
    }

    /// <summary>
    /// Declares that a mapping method reads the mapping properties (the device connection).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class MappingPropertyDependencyAttribute : MappingDependencyAttributeBase
    {
        public override string ToString() => "PropertyDependency";
    }

    /// <summary>
    /// Identifies a generated mapping library: the hash of the mapping it was generated from,
    /// when it was generated and the applications it serves.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class MappingLibraryIdentityAttribute : Attribute
    {
        public MappingLibraryIdentityAttribute(string hash, CodeGenTime codeGenTime = default(CodeGenTime), params string[] applicationIds)
        {
            Hash = hash;
            CodeGenTime = codeGenTime;
            ApplicationIds = applicationIds ?? new string[0];
        }

        public string Hash { get; }

        public CodeGenTime CodeGenTime { get; }

        public string[] ApplicationIds { get; }
    }

    /// <summary>
    /// Naming of generated mapping libraries.
    /// </summary>
    public static class MappingLibraryIdentity
    {
        /// <summary>
        /// Suffix of the class name of a library generated from a LeLoc device mapping.
        /// </summary>
        public const string LeMappingLibraryClassSuffix = "LeLocMappingLibrary";

        /// <summary>
        /// The application ids joined by "_" with a trailing "_" (e.g. "SOLDETIX_BEST_"); empty for none.
        /// </summary>
        public static string GetAppIdCombinationString(params string[] applicationIds)
        {
            if (applicationIds == null || applicationIds.Length == 0) return string.Empty;
            return string.Join("_", applicationIds) + "_";
        }

        /// <summary>
        /// The identity of a LeLoc file: the SHA-1 of its bytes as 40 lowercase hex digits. A seekable
        /// stream is put back where it was, so the caller can read the file from it afterwards.
        /// </summary>
        public static string CreateHash(System.IO.Stream stream)
        {
            var position = stream.CanSeek ? stream.Position : 0;
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
            {
                var hash = sha1.ComputeHash(stream);
                if (stream.CanSeek) stream.Position = position;
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }
    }
}
