/*
 * Adds a settable Title string to a definition node.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogTitle : IDeviceLogNode
    {
        string Title { get; set; }
    }
}
