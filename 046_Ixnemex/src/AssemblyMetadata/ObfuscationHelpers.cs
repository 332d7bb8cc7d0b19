// Helpers that the protected code of this assembly calls. The hidden string table itself is not
// part of the source, and no decoder for it is written here: reading it fails.
namespace AssemblyMetadata
{
    using System;
    using System.Collections.Generic;
    using Ixnemex.Core.Models;

    internal static class StringTable
    {
        /// <summary>
        /// The hidden string table is not shipped with the source; reading it fails.
        /// </summary>
        internal static string Get(int index)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not available.");
        }
    }

    internal static class ResourceNames
    {
        /// <summary>
        /// Name of the embedded resource bundle, held in the hidden string table.
        /// </summary>
        internal static string Value => StringTable.Get(0);
    }

    internal static class ProductDefaults
    {
        /// <summary>
        /// Register ids of the product serial number, held in the hidden string table.
        /// </summary>
        internal static IEnumerable<string> Value => new[] { StringTable.Get(0) };
    }

    internal static class AssemblyLocator
    {
        /// <summary>
        /// A type handle of this assembly, to reach its embedded resources.
        /// </summary>
        internal static RuntimeTypeHandle GetTypeHandle() => typeof(AssemblyLocator).TypeHandle;
    }

    internal static class StringMatcher
    {
        /// <summary>
        /// Ordinal, case-sensitive comparison; two nulls are equal.
        /// </summary>
        internal static bool Matches(string value, string other) => string.Equals(value, other, StringComparison.Ordinal);
    }

    internal static class ParameterTextAccess
    {
        /// <summary>
        /// The parameter as a text parameter; null for any other parameter.
        /// </summary>
        internal static ParameterText ToParameterText(Parameter parameter) => parameter as ParameterText;
    }
}
