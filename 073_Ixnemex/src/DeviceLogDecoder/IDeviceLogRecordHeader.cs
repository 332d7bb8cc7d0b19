namespace Ixnemex.DeviceLogDecoder
{
    public interface IDeviceLogRecordHeader : IDeviceLogNode
    {
    }
}
