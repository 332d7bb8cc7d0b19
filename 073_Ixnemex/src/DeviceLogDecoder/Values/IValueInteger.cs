/*
 * A numeric value that holds a 64-bit integer as Value.
 */
namespace Ixnemex.DeviceLogDecoder.Values
{
    using System;

    public interface IValueInteger : IValueNumeric, IValue, ICloneable, IUnitFormatter<int>
    {
        long Value { get; }
    }
}
