/*
 * Casts an object to RegisterText with the as operator, returning null for null input or any
 * object of another type.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class RegisterTextCasts
    {
        /// <summary>
        /// Callers must check the result for null, since no exception signals a mismatched object.
        /// </summary>
        internal static Ixnemex.Core.Models.RegisterText AsRegisterText(object value)
        {
            return value as Ixnemex.Core.Models.RegisterText;
        }

    }
}
