namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogLockedRead : IDeviceLogGroup, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
    }
}
