/*
 * Formats a unit by calling a caller-supplied function that maps units to text.
 */
using System;

namespace Ixnemex.DeviceLogDecoder
{
    public interface IUnitFormatter<TUnit>
    {
        string FormatUnit(Func<TUnit, string> unitToText);
    }
}
