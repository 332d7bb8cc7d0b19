/*
 * A titled node that consumes a bit width and exposes visibility and value type.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogConsuming : IDeviceLogTitle, IDeviceLogNode
    {
        uint Bits { get; }

        bool Hidden { get; }

        ColumnValueType ValueType { get; }
    }
}
