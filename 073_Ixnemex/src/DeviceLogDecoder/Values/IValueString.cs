/*
 * A decoded value whose content is a string.
 */
namespace Ixnemex.DeviceLogDecoder.Values
{
    using System;

    public interface IValueString : IValue, ICloneable
    {
        string Value { get; }
    }
}
