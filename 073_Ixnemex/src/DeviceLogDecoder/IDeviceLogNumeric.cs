/*
 * A numeric field with a sign flag, factor, offset, decimal count, display unit, unit enum, prefix
 * and suffix.
 */
namespace Ixnemex.DeviceLogDecoder
{
    using Ixnemex.Core.Models;

    public interface IDeviceLogNumeric : IDeviceLogPrefixSuffix, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
        int Decimals { get; }

        string DisplayUnit { get; }

        double Factor { get; }

        UnitEnum FumoUnit { get; }

        double Offset { get; }

        bool Signed { get; }
    }
}
