using System;

namespace App.Attributes;

/// <summary>
/// Holds the exception passed along with a device check result; none unless one is set.
/// </summary>
internal static class ExceptionHolder
{
    internal static Exception Value;
}
