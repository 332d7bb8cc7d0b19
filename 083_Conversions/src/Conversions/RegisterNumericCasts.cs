/*
 * Casts an object to RegisterNumeric with the as operator, returning null for null input or any
 * object of another type.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class RegisterNumericCasts
    {
        /// <summary>
        /// A RegisterText or other unrelated object passed here comes back as null rather than
        /// raising InvalidCastException.
        /// </summary>
        internal static Ixnemex.Core.Models.RegisterNumeric AsRegisterNumeric(object value)
        {
            return value as Ixnemex.Core.Models.RegisterNumeric;
        }

    }
}
