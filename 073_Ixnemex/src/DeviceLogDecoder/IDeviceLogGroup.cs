/*
 * A consuming node that holds an ordered list of child nodes.
 */
namespace Ixnemex.DeviceLogDecoder
{
    using System.Collections.Generic;

    public interface IDeviceLogGroup : IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
        List<IDeviceLogNode> Nodes { get; }
    }
}
