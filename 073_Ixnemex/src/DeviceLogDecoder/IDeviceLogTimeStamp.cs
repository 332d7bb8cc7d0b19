/*
 * A group node that also lists its prefix- and suffix-bearing parts as Values.
 */
namespace Ixnemex.DeviceLogDecoder
{
    using System.Collections.Generic;

    public interface IDeviceLogTimeStamp : IDeviceLogGroup, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
        List<IDeviceLogPrefixSuffix> Values { get; }
    }
}
