namespace Ixnemex.DeviceLogDecoder
{
    using System.Collections.Generic;

    public interface IDeviceLogBitmap : IDeviceLogNumeric, IDeviceLogPrefixSuffix, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
        IEnumerable<string> BitValues { get; }
    }
}
