namespace Support
{
    using System;
    using Ixnemex.Core.Models;
    using Ixnemex.Datalog;

    // Small helpers that this part's files call and that were not part of the source.

    /// <summary>
    /// The text used when a device log header item is absent: none.
    /// </summary>
    internal static class StringHolder
    {
        internal static readonly string CurrentString = null;
    }

    internal static class StringConcatTwo
    {
        internal static string ConcatTwo(string first, string second) => string.Concat(first, second);
    }

    /// <summary>
    /// Ordinal equality of two texts; two nulls are equal.
    /// </summary>
    internal static class StringEquality
    {
        internal static bool IsEqual(string first, string second) => string.Equals(first, second, StringComparison.Ordinal);
    }

    /// <summary>
    /// The main module version assumed when the device has no saved one: none.
    /// </summary>
    internal static class FirmwareVersionHolder
    {
        internal static readonly FirmwareVersion CurrentFirmwareVersion = null;
    }

    internal static class FirmwareVersionInequality
    {
        internal static bool IsNotEqual(FirmwareVersion first, FirmwareVersion second) => first != second;
    }

    internal partial class CompressorLogProcessor
    {
        /// <summary>
        /// Items that gave no log entry (null) are dropped.
        /// </summary>
        private static bool HasDataValue(DeviceLogData data) => data != null;
    }
}
