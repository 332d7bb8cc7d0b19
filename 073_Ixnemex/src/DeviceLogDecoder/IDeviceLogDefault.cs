namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogDefault : IDeviceLogGroup, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
    }
}
