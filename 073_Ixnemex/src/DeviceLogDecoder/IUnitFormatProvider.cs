/*
 * Turns a unit of type TUnit into display text.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public interface IUnitFormatProvider<TUnit>
    {
        string UnitToText(TUnit unit);
    }
}
