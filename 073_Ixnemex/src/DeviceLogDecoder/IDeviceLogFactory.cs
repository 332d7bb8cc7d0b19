/*
 * Creates a definition node for a given name, attached to a given parent.
 */
namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogFactory
    {
        IDeviceLogNode GetInstance(string name, IDeviceLogNode parent);
    }
}
