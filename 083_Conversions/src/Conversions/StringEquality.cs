/*
 * Compares two strings by ordinal, case-sensitive value; two nulls are equal, while null and ""
 * are not.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class StringEquality
    {
        internal static bool AreEqual(string value, string other) => value == other;
    }
}
