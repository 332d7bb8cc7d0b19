/*
 * Contract for reading a device's date and time from registers, refreshing default date-time
 * values, and building register–value pairs that set the device clock to a given time.
 */
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;

namespace Ixnemex.Device.DateTime
{
    public interface IDeviceDateTimeHandling
    {
        string GetDateParameterId { get; }
        string GetTimeParameterId { get; }

        System.DateTime? GetDeviceDateTime(IEnumerable<Register> registers, bool isConnected);
        void UpdateDefaultDateTime(IEnumerable<Register> registers, bool isConnected);
        IEnumerable<(Register, object)> UpdateDeviceTime(IEnumerable<Register> registers, System.DateTime now);
    }
}
