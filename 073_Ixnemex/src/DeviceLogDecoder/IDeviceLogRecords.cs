/*
 * A group of record nodes whose log category can be set through SetCategory.
 */
namespace Ixnemex.DeviceLogDecoder
{
    using Ixnemex.DeviceLogDecoder.Values;

    public interface IDeviceLogRecords : IDeviceLogGroup, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
        void SetCategory(LogCategory logCategory);
    }
}
