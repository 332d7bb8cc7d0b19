/*
 * A titled definition node whose content is a fixed string Value.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogConstant : IDeviceLogTitle, IDeviceLogNode
    {
        string Value { get; }
    }
}
