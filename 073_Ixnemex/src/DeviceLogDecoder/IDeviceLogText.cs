namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogText : IDeviceLogPrefixSuffix, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
    }
}
