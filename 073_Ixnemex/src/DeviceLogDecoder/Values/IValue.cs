/*
 * Shared contract for decoded values: unit id, hidden flag, prefix and suffix text, culture-aware
 * ToString, boxed AsObject, and cloning.
 */
namespace Ixnemex.DeviceLogDecoder.Values
{
    using System;
    using System.Globalization;

    public interface IValue : ICloneable
    {
        int FumoUnitId { get; set; }

        bool Hidden { get; set; }

        string Prefix { get; set; }

        string Suffix { get; set; }

        string ToString(CultureInfo provider);

        object AsObject();
    }
}
