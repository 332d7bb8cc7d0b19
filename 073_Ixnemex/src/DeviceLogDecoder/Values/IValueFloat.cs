/*
 * A numeric value that holds a double along with a Decimals count.
 */
namespace Ixnemex.DeviceLogDecoder.Values
{
    using System;

    public interface IValueFloat : IValueNumeric, IValue, ICloneable, IUnitFormatter<int>
    {
        int Decimals { get; }

        double Value { get; }
    }
}
