/*
 * Maps a device's six calendar registers, found by the ids YEAR, MONTH, DAY, HOUR, MINUTE and
 * SECOND, to and from a DateTime. GetDeviceDateTime reads their actual values and builds a
 * DateTime. It returns null when the device is disconnected, when any register is missing or not
 * numeric, or when a value is NaN or out of range. UpdateDefaultDateTime writes the local clock
 * into the registers' default values, or NaN when disconnected. UpdateDeviceTime returns
 * register-value pairs for a given time and writes nothing itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Device.DateTime;

namespace Ixnemex.ZALMEFEN.LHV5E7E.Device;

public class DateTimeHandling : IDeviceDateTimeHandling
{
    /// <summary>
    /// These two ids are only handed out through GetDateParameterId and GetTimeParameterId; the
    /// methods below look registers up by the separate ids YEAR through SECOND.
    /// </summary>
    private readonly string _year = "Z_DRV_DATE_YYYY";
    private readonly string _time = "Z_BUZZ_TIMER";

    public DateTimeHandling()
    {
    }

    public string GetDateParameterId => _year;

    public string GetTimeParameterId => _time;

    public DateTime? GetDeviceDateTime(IEnumerable<Register> registers, bool isConnected)
    {
        DateTime? invalidValue = null;

        // A null register list or a disconnected device gives null before any lookup is done.
        if (registers == null || !isConnected) return invalidValue;

        // A register with a matching id that is not a RegisterNumeric becomes null through the
        // as-cast, so it fails the HasValue check below just like a missing register.
        var yearRegister = registers.FirstOrDefault(x => x.Id == "YEAR") as RegisterNumeric;
        double? year = yearRegister?.ActualValue ?? null;
        var monthRegister = registers.FirstOrDefault(x => x.Id == "MONTH") as RegisterNumeric;
        double? month = monthRegister?.ActualValue ?? null;
        var dayRegister = registers.FirstOrDefault(x => x.Id == "DAY") as RegisterNumeric;
        double? day = dayRegister?.ActualValue ?? null;
        var hourRegister = registers.FirstOrDefault(x => x.Id == "HOUR") as RegisterNumeric;
        double? hour = hourRegister?.ActualValue ?? null;
        var minuteRegister = registers.FirstOrDefault(x => x.Id == "MINUTE") as RegisterNumeric;
        double? minute = minuteRegister?.ActualValue ?? null;
        var secondRegister = registers.FirstOrDefault(x => x.Id == "SECOND") as RegisterNumeric;
        double? second = secondRegister?.ActualValue ?? null;

        // One missing or NaN field voids the whole reading; for example, YEAR 2024 with MINUTE NaN
        // returns null even though the other five fields are valid.
        if (!year.HasValue ||
            double.IsNaN(year.Value) ||
            !month.HasValue ||
            double.IsNaN(month.Value) ||
            !day.HasValue ||
            double.IsNaN(day.Value) ||
            !hour.HasValue ||
            double.IsNaN(hour.Value) ||
            !minute.HasValue ||
            double.IsNaN(minute.Value) ||
            !second.HasValue ||
            double.IsNaN(second.Value)
            ) return invalidValue;

        // Convert.ToInt32 rounds half to even, so 30.5 seconds becomes 30. Out-of-range fields
        // such as month 13 or day 31 in April make the DateTime constructor throw
        // ArgumentOutOfRangeException, and the reading is then returned as invalid.
        try
        {
            // Convert.ToInt32 throws OverflowException for values beyond the int range, such as
            // 1e10 for the year, and the filter below turns that into null as well.
            return new DateTime(Convert.ToInt32(year.Value), Convert.ToInt32(month.Value), Convert.ToInt32(day.Value), Convert.ToInt32(hour.Value), Convert.ToInt32(minute.Value), Convert.ToInt32(second.Value));
        }
        catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is OverflowException)
        {
            return invalidValue;
        }
    }

    public void UpdateDefaultDateTime(IEnumerable<Register> registers, bool isConnected)
    {
        // DateTime.Now is read once so all six defaults come from the same instant; separate reads
        // could straddle a rollover such as 23:59:59 to 00:00:00 and mix two dates.
        var now = System.DateTime.Now;

        var secondsRegister = registers.FirstOrDefault(x => x.Id == "SECOND") as RegisterNumeric;
        // A disconnected device gets NaN as the default instead of a clock value, and a register
        // that is absent or not numeric is skipped without error.
        if (secondsRegister != null) secondsRegister.DefaultValue = isConnected ? now.Second : double.NaN;

        var minutesRegister = registers.FirstOrDefault(x => x.Id == "MINUTE") as RegisterNumeric;
        if (minutesRegister != null) minutesRegister.DefaultValue = isConnected ? now.Minute : double.NaN;

        var hoursRegister = registers.FirstOrDefault(x => x.Id == "HOUR") as RegisterNumeric;
        if (hoursRegister != null) hoursRegister.DefaultValue = isConnected ? now.Hour : double.NaN;

        var daysRegister = registers.FirstOrDefault(x => x.Id == "DAY") as RegisterNumeric;
        if (daysRegister != null) daysRegister.DefaultValue = isConnected ? now.Day : double.NaN;

        var monthsRegister = registers.FirstOrDefault(x => x.Id == "MONTH") as RegisterNumeric;
        if (monthsRegister != null) monthsRegister.DefaultValue = isConnected ? now.Month : double.NaN;

        var yearsRegister = registers.FirstOrDefault(x => x.Id == "YEAR") as RegisterNumeric;
        if (yearsRegister != null) yearsRegister.DefaultValue = isConnected ? now.Year : double.NaN;
    }

    /// <summary>
    /// Builds pairs in the order second, minute, hour, day, month, year, each value cast to double;
    /// registers that are absent or not numeric are left out, so the result can hold fewer than six
    /// entries or none.
    /// </summary>
    public IEnumerable<(Register, object)> UpdateDeviceTime(IEnumerable<Register> registers, System.DateTime now)
    {
        var registerUpdateInformation = new List<(Register register, object value)>();

        var secondRegister = registers.FirstOrDefault(x => x.Id == "SECOND") as RegisterNumeric;
        if (secondRegister != null)
            registerUpdateInformation.Add((secondRegister, (double)now.Second));

        var minuteRegister = registers.FirstOrDefault(x => x.Id == "MINUTE") as RegisterNumeric;
        if (minuteRegister != null)
            registerUpdateInformation.Add((minuteRegister, (double)now.Minute));

        var hourRegister = registers.FirstOrDefault(x => x.Id == "HOUR") as RegisterNumeric;
        if (hourRegister != null)
            registerUpdateInformation.Add((hourRegister, (double)now.Hour));

        var dayRegister = registers.FirstOrDefault(x => x.Id == "DAY") as RegisterNumeric;
        if (dayRegister != null)
            registerUpdateInformation.Add((dayRegister, (double)now.Day));

        var monthRegister = registers.FirstOrDefault(x => x.Id == "MONTH") as RegisterNumeric;
        if (monthRegister != null)
            registerUpdateInformation.Add((monthRegister, (double)now.Month));

        var yearRegister = registers.FirstOrDefault(x => x.Id == "YEAR") as RegisterNumeric;
        if (yearRegister != null)
            registerUpdateInformation.Add((yearRegister, (double)now.Year));

        return registerUpdateInformation;
    }
}
