/*
 * Describes an output column's value type, display unit, visibility, parameter and user level.
 */
namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// Undefined is member zero, so a default-initialized ColumnValueType is Undefined.
    /// </summary>
    public enum ColumnValueType
    {
        Undefined,
        Numeric,
        Text,
        DateTime
    }

    public interface IDeviceLogColumn : IDeviceLogTitle, IDeviceLogNode
    {
        string DisplayUnit { get; set; }
        
        bool Hidden { get; set; }

        string Parameter { get; }

        bool UnitLess { get; }

        int UserLevel { get; }

        ColumnValueType ValueType { get; set; }
    }
}
