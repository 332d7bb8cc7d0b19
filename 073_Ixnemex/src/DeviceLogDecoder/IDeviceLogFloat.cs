namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogFloat : IDeviceLogPrefixSuffix, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
    }
}
