/*
 * An integer value that also exposes a DecoratedValue string.
 */
namespace Ixnemex.DeviceLogDecoder.Values
{
    using System;

    public interface IValueIntegerDecorated : IValueInteger, IValueNumeric, IValue, ICloneable, IUnitFormatter<int>
    {
        string DecoratedValue { get; }
    }
}
