namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogVariable : IDeviceLogGroup, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
    }
}
