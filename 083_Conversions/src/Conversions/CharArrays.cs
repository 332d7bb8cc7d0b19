/*
 * Allocates a char array of the given length, every element starting as '\0'; a negative length
 * throws OverflowException.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Conversions
{
    sealed class CharArrays
    {
        internal static char[] CreateCharArray(int length) => new char[length];
    }
}
