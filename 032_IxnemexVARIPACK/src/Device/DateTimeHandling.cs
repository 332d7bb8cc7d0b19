/*
 * Reads and writes the device clock through the numeric register "rDateTime", which holds a Unix
 * timestamp converted with MappingLibrary.
 */
using Ixnemex.Core.Models;
using Ixnemex.Device.DateTime;
using Ixnemex.Mapping.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.VARIPACK.Device;

public class DateTimeHandling : IDeviceDateTimeHandling
{
    private readonly string DateRegisterId = "rDateTime";
    private readonly string TimeRegisterId = "rThisPC";

    public DateTimeHandling()
    { }

    public string GetDateParameterId => DateRegisterId;

    public string GetTimeParameterId => TimeRegisterId;

    /// <summary>
    /// Returns null when registers are null or the device is disconnected. It also returns null
    /// when the register is missing, is not numeric or has no actual value, or when the conversion
    /// throws.
    /// </summary>
    public DateTime? GetDeviceDateTime(IEnumerable<Register> registers, bool isConnected)
    {
        DateTime? result = null;

        if (registers == null || !isConnected)
            return result;

        var rDateTime = registers.FirstOrDefault(r => r.Id == DateRegisterId) as RegisterNumeric;

        if (rDateTime == null || !rDateTime.HasActualValue)
            return result;

        try
        {
            result = MappingLibrary.UnixTimestampToDateTime(rDateTime.ActualValue.Value);
        }
        catch
        {
            return null;
        }

        return result;
    }

    public void UpdateDefaultDateTime(IEnumerable<Register> registers, bool isConnected)
    {
        var dateTimeDevice = registers.FirstOrDefault(r => r.Id == DateRegisterId) as RegisterNumeric;

        if (dateTimeDevice == null)
            return;

        // While connected, the default becomes the current local time as a timestamp. While
        // disconnected, it is NaN.
        dateTimeDevice.DefaultValue = isConnected ? MappingLibrary.DateTimeToUnixTimestamp(DateTime.Now) : double.NaN;
    }

    /// <summary>
    /// Yields one write pair for the date register, or an empty list when that register is absent.
    /// </summary>
    public IEnumerable<(Register, object)> UpdateDeviceTime(IEnumerable<Register> registers, DateTime now)
    {
        var result = new List<(Register, object)>();

        var dateRegister = registers.FirstOrDefault(r => r.Id == DateRegisterId) as RegisterNumeric;
        if (dateRegister != null)
            result.Add((dateRegister, MappingLibrary.DateTimeToUnixTimestamp(now)));

        return result;
    }
}
