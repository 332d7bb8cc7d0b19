namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogEnum : IDeviceLogNumeric, IDeviceLogPrefixSuffix, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
    }
}
