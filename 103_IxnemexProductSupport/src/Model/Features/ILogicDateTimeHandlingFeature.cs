/*
 * Logic feature contract for reading the device clock and checking its deviation from a client
 * time against a stated limit.
 */
using System;

namespace Ixnemex.ProductSupport.Model.Features
{
    public interface ILogicDateTimeHandlingFeature: ILogicFeature
    {
        TimeSpan DeviceDateTimeDeviationLimit { get; }

        DateTime? GetDeviceDateTime();

        bool IsDeviceDateTimeDeviating(out TimeSpan deviation);

        bool IsDeviceDateTimeDeviating(DateTime clientDateTime, DateTime deviceDateTime, out TimeSpan deviation);
    }
}
