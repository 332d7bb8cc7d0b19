using System;
using Ixnemex.Core.Models;

namespace App.Support
{
    /// <summary>
    /// The protected string table of this assembly. The hidden table itself is not part of the
    /// source, and no reader for it is written here: every read fails.
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int offset)
        {
            throw new InvalidOperationException("The hidden string table of this assembly is not available (offset " + offset + ").");
        }
    }

    internal static class RegisterNumericCast
    {
        internal static RegisterNumeric Cast(Register register) => (RegisterNumeric)register;
    }

    internal static class StringEqualityChecker
    {
        internal static bool AreEqual(string a, string b) => string.Equals(a, b);
    }

    internal static class StringConcatenator2
    {
        internal static string Concat2(string a, string b) => string.Concat(a, b);
    }

    internal static class StringConcatenator3
    {
        internal static string Concat3(string a, string b, string c) => string.Concat(a, b, c);
    }

    /// <summary>
    /// The device reached through the helper is not of the interface the operation needs.
    /// </summary>
    internal static class NotSupportedBackport
    {
        internal static T DeviceInterfaceNotSupported<T>()
        {
            throw new NotSupportedException("The connected device does not support " + typeof(T).Name + ".");
        }
    }
}
