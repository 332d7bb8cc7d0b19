/*
 * A numeric value with a settable DisplayUnit and a conversion to double through AsDouble.
 */
namespace Ixnemex.DeviceLogDecoder.Values
{
    using System;

    public interface IValueNumeric : IValue, ICloneable, IUnitFormatter<int>
    {
        string DisplayUnit { get; set; }

        double AsDouble();
    }
}
