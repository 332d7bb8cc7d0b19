/*
 * Maps the controller clock onto six numeric registers found by id, from seconds through year.
 * UpdateDefaultDateTime writes the host's local time into their default values, or NaN when
 * disconnected. UpdateDeviceTime only returns register-value pairs for a caller to write.
 * Registers that are absent or not RegisterNumeric are skipped, and GetDeviceDateTime always
 * returns null.
 */
using Ixnemex.Core.Models;
using Ixnemex.Device.DateTime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.ZALMEFEN.LHV6.Device
{
    public class DateTimeHandling : IDeviceDateTimeHandling
    {
        /// <summary>
        /// The controller date and time parameter ids are fixed and are exposed through the two
        /// read-only properties below.
        /// </summary>
        private readonly string getDateParameterId = "Get_Controller_Date";
        private readonly string getTimeParameterId = "Get_Controller_Time";

        public DateTimeHandling()
        {        
        }

        public string GetDateParameterId => getDateParameterId;

        public string GetTimeParameterId => getTimeParameterId;

        public DateTime? GetDeviceDateTime(IEnumerable<Register> registers, bool isConnected)
        {
            DateTime? deviceDateTime = null;

            return deviceDateTime;
        }

        public void UpdateDefaultDateTime(IEnumerable<Register> registers, bool isConnected)
        {
            // Reading the clock once makes all six fields come from one instant; separate reads
            // near midnight could pair the new day with the old hour.
            DateTime now = DateTime.Now;
            // Each lookup rescans the registers and takes only the first match when an id is
            // duplicated.
            var sec = registers.FirstOrDefault(x => x.Id == "sec") as RegisterNumeric;
            // When disconnected, the default becomes NaN rather than null.
            if (sec != null)
                sec.DefaultValue = isConnected ? (double?)now.Second : double.NaN;
            var min = registers.FirstOrDefault(x => x.Id == "min") as RegisterNumeric;
            if (min != null)
                min.DefaultValue = isConnected ? (double?)now.Minute : double.NaN;
            var hour = registers.FirstOrDefault(x => x.Id == "hour") as RegisterNumeric;
            if (hour != null)
                hour.DefaultValue = isConnected ? (double?)now.Hour : double.NaN;
            var day = registers.FirstOrDefault(x => x.Id == "day") as RegisterNumeric;
            if (day != null)
                day.DefaultValue = isConnected ? (double?)now.Day : double.NaN;
            var month = registers.FirstOrDefault(x => x.Id == "month") as RegisterNumeric;
            if (month != null)
                month.DefaultValue = isConnected ? (double?)now.Month : double.NaN;
            var year = registers.FirstOrDefault(x => x.Id == "year") as RegisterNumeric;
            if (year != null)
                year.DefaultValue = isConnected ? (double?)now.Year : double.NaN;
        }

        /// <summary>
        /// Pairs come out in the order seconds, minutes, hour, day, month, year, with values as
        /// doubles; at 14:05:09 the first three are 9.0, 5.0 and 14.0. Missing registers shorten
        /// the list, down to empty.
        /// </summary>
        public IEnumerable<(Register, object)> UpdateDeviceTime(IEnumerable<Register> registers, DateTime now)
        {
            var operations = new List<(Register register, object value)>();
            var sec = registers.FirstOrDefault(x => x.Id == "sec") as RegisterNumeric;
            if (sec != null)
                operations.Add((sec, (double)now.Second));
            var min = registers.FirstOrDefault(x => x.Id == "min") as RegisterNumeric;
            if (min != null)
                operations.Add((min, (double)now.Minute));
            var hour = registers.FirstOrDefault(x => x.Id == "hour") as RegisterNumeric;
            if (hour != null)
                operations.Add((hour, (double)now.Hour));
            var day = registers.FirstOrDefault(x => x.Id == "day") as RegisterNumeric;
            if (day != null)
                operations.Add((day, (double)now.Day));
            var month = registers.FirstOrDefault(x => x.Id == "month") as RegisterNumeric;
            if (month != null)
                operations.Add((month, (double)now.Month));
            var year = registers.FirstOrDefault(x => x.Id == "year") as RegisterNumeric;
            if (year != null)
                operations.Add((year, (double)now.Year));
            return operations;
        }
    }
}
