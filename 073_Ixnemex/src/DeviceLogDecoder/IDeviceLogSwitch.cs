namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// A group whose cases are chosen by the value of an expression or a variable.
    /// </summary>
    public interface IDeviceLogSwitch : IDeviceLogGroup, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
        string Expression { get; }

        string Variable { get; }
    }
}
