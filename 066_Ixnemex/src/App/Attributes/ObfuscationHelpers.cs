using System;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;

namespace App.Attributes;

/// <summary>
/// The strings of this assembly are kept in a hidden table that is not shipped with the
/// source. It is not decoded here: a lookup reports that the table is absent.
/// </summary>
internal static class StringTable
{
    internal static string DecodeString(int index)
    {
        throw new InvalidOperationException("The hidden string table of this assembly is not part of this build (index " + index + ").");
    }
}

internal static class StringArrayFactory
{
    internal static string[] CreateArray(int length) => new string[length];
}

internal static class NullableDoubleHelper
{
    /// <summary>
    /// Sets the value to empty (no value).
    /// </summary>
    internal static void ResetNullableDouble(ref double? value) => value = null;
}

internal static class LelocProductConfigCast
{
    internal static LelocProductConfig AsLelocProductConfig(IProductConfig productConfig) => (LelocProductConfig)productConfig;
}
