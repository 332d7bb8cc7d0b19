namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// A consuming node whose value is written between a prefix and a suffix.
    /// </summary>
    public interface IDeviceLogPrefixSuffix : IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
        string Prefix { get; }

        string Suffix { get; }
    }
}
