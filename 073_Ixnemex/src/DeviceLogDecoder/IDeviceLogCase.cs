/*
 * A group node that applies to a set of case values within MinValue and MaxValue. Matches tests a
 * decoded value against that set, and the node carries its LogCategory.
 */
namespace Ixnemex.DeviceLogDecoder
{
    using System.Collections.Generic;
    using Ixnemex.DeviceLogDecoder.Values;

    public interface IDeviceLogCase : IDeviceLogGroup, IDeviceLogConsuming, IDeviceLogTitle, IDeviceLogNode
    {
        LogCategory LogCategory { get; }

        IEnumerable<long> CaseValues { get; }

        long MaxValue { get; }

        long MinValue { get; }

        bool Matches(long value);
    }
}
