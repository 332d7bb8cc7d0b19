/*
 * Declares an internal, single-use, non-inherited marker attribute for types and delegates, with
 * the missing XML-documentation warning suppressed.
 */
using System;
// ReSharper disable once CheckNamespace

#pragma warning disable 1591

namespace Microsoft.CodeAnalysis
{
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed class EmbeddedAttribute : Attribute { }
}
