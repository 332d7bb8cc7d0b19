/*
 * A decoded value whose content is a DateTime.
 */
namespace Ixnemex.DeviceLogDecoder.Values
{
    using System;

    public interface IValueDateTime : IValue, ICloneable
    {
        DateTime Value { get; }
    }
}
