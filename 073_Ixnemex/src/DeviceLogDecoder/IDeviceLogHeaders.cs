namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogHeaders : IDeviceLogGroup, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
    }
}
