/*
 * Declares an internal, single-use, non-inherited marker attribute for fields, with documentation
 * warnings suppressed.
 */
using System;
// ReSharper disable once CheckNamespace

#pragma warning disable 1591

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    internal sealed class IsReadOnlyAttribute : Attribute {}
}
