/*
 * Converts between the controller's five date/time registers and System.DateTime. The year is
 * stored as years since 2000, month, day, hour and minute are stored as plain numbers, and seconds
 * are not stored. GetDeviceDateTime builds a DateTime from the registers' actual values, and
 * UpdateDeviceTime produces register/value pairs for a given moment. UpdateDefaultDateTime sets
 * each register's default to the current local time when connected, or to NaN when not. When
 * connected, it can also ask the device to refresh its date/time through the helper that
 * GetDeviceHelper stored under "DEVICE_HELPER", so that helper must exist first.
 */
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;
using Ixnemex.Device.DateTime;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

namespace Ixnemex.Best.DorvatiaA2L
{
    /// <summary>
    /// Shares its ExtensionGuid with DeviceHelperExtensionPoint.
    /// </summary>
    [Export(typeof(IDeviceDateTimeHandling)), ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
    class DateTimeHandlingExtensionPoint : IDeviceDateTimeHandling
    {
        /// <summary>
        /// Used only to reach the project context registry when the refresh write is made.
        /// </summary>
        IProjectContextProvider _projectContextProvider;
        public string GetDateParameterId { get; } = "_USER.Date";

        public string GetTimeParameterId { get; } = "_USER.Time";

        [ImportingConstructor]
        public DateTimeHandlingExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            _projectContextProvider = projectContextProvider;
        }

        public DateTime? GetDeviceDateTime(IEnumerable<Ixnemex.Core.Models.Register> registers, bool isConnected)
        {
            var year = (registers.FirstOrDefault(r => r.Id.Equals("Dorvatia.9053")) as Ixnemex.Core.Models.RegisterNumeric)?.ActualValue;
            var month = (registers.FirstOrDefault(r => r.Id.Equals("Dorvatia.9052")) as Ixnemex.Core.Models.RegisterNumeric)?.ActualValue;
            var day = (registers.FirstOrDefault(r => r.Id.Equals("Dorvatia.9051")) as Ixnemex.Core.Models.RegisterNumeric)?.ActualValue;
            var hour = (registers.FirstOrDefault(r => r.Id.Equals("Dorvatia.9049")) as Ixnemex.Core.Models.RegisterNumeric)?.ActualValue;
            var minute = (registers.FirstOrDefault(r => r.Id.Equals("Dorvatia.9050")) as Ixnemex.Core.Models.RegisterNumeric)?.ActualValue;
            // If any of the five registers is missing, is not numeric or has no value, the result
            // is null. Values that do not form a valid date make the DateTime constructor throw,
            // and the reading is then returned as null too.
            if (year != null && month != null && day != null && hour != null && minute != null)
            {
                try
                {
                    // A year value of N becomes 2000 + N, and seconds are always 0. The int casts
                    // truncate fractional values, so a minute value of 7.9 becomes 7.
                    return new DateTime((int)year.Value + 2000, (int)month.Value, (int)day.Value, (int)hour.Value, (int)minute.Value, 0);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return null;
                }
            }
            else
                return null;
        }

        public void UpdateDefaultDateTime(IEnumerable<Ixnemex.Core.Models.Register> registers, bool isConnected)
        {
            // Read once, so all five defaults and the seconds check come from the same instant of
            // local time.
            var now = System.DateTime.Now;    //present moment

            if (isConnected)
            {
                var cfgReg = registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9055") as Ixnemex.Core.Models.RegisterNumeric;
                if (cfgReg != null)
                {
                    // Without an address no write target can be built, so the refresh step is
                    // skipped.
                    if (cfgReg.Address != null)
                    {
                        var secondsReg =registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9053") as Ixnemex.Core.Models.RegisterNumeric;
                        // The refresh write is made only when the actual value of the
                        // Dorvatia.9053 register read here is 0, or during the first two seconds
                        // of a minute (Second 0 or 1).
                        if ((secondsReg.ActualValue == 0) || (now.Second <= 1))
                        {
                            // The write goes to the register one above the address of
                            // Dorvatia.9055, plus the usual 1 added when Modbus addresses are
                            // built. It uses 2 bytes as a single Int16.
                            var datetime = new ModbusRegisterInfo(cfgReg.Id, (int)cfgReg.Address + 1, cfgReg.ScalingFactor, typeof(Int16), 2, ModbusRegisterType.Holding);

                            try
                            {
                                //write int16 with value 1, so the module writes all date-time registers around it with the device time
                                Value[] values = new Value[] { new ModbusRegisterValue(datetime, (object)1d) };
                                // If the registry entry is not an IDeviceHelper, the cast gives
                                // null. The ApplicationException thrown below is not a
                                // CommunicationException, so the catch here does not handle it and
                                // it leaves this method.
                                var helper = _projectContextProvider.ProjectContext.ContextRegistry["DEVICE_HELPER"] as Common.Device.IDeviceHelper;
                                if (helper == null)
                                    throw new ApplicationException("Could not get device helper.");
                                helper?.Device.WriteValues(values, null);
                            }
                            catch (Ixnemex.Communication.CommunicationException e)
                            {
                                // Communication failures are only traced, and the defaults below
                                // are still updated.
                                System.Diagnostics.Trace.WriteLine("Dorvatia transfer date/time threw an exception: " + e.Message + ".");
                            }
                        }

                    }
                }
            }

            // Defaults are set whether or not the refresh write ran. When disconnected they become
            // NaN, and registers that are missing or not numeric are skipped.
            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9050") is Ixnemex.Core.Models.RegisterNumeric minuteReg)
                minuteReg.DefaultValue = isConnected ? (double)now.Minute : double.NaN;
            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9049") is Ixnemex.Core.Models.RegisterNumeric hourReg)
                hourReg.DefaultValue = isConnected ? (double)now.Hour : double.NaN;
            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9053") is Ixnemex.Core.Models.RegisterNumeric yearReg)
                yearReg.DefaultValue = isConnected ? (double)(now.Year - 2000) : double.NaN;
            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9052") is Ixnemex.Core.Models.RegisterNumeric monthReg)
                monthReg.DefaultValue = isConnected ? (double)now.Month : double.NaN;
            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9051") is Ixnemex.Core.Models.RegisterNumeric dayReg)
                dayReg.DefaultValue = isConnected ? (double)now.Day : double.NaN;
        }

        /// <summary>
        /// Returns values and changes no register itself. Registers that are missing or not numeric
        /// are left out, so the list can hold fewer than five pairs.
        /// </summary>
        public IEnumerable<(Ixnemex.Core.Models.Register, object)> UpdateDeviceTime(IEnumerable<Ixnemex.Core.Models.Register> registers, DateTime now)
        {
            var values = new List<(Ixnemex.Core.Models.Register register, object settingValue)>();

            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9050") is Ixnemex.Core.Models.RegisterNumeric minuteReg)
                values.Add((minuteReg, (double)now.Minute));

            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9049") is Ixnemex.Core.Models.RegisterNumeric hourReg)
                values.Add((hourReg, (double)now.Hour));

            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9053") is Ixnemex.Core.Models.RegisterNumeric yearReg)
                values.Add((yearReg, (double)(now.Year - 2000)));

            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9052") is Ixnemex.Core.Models.RegisterNumeric monthReg)
                values.Add((monthReg, (double)now.Month));

            if (registers.FirstOrDefault(reg => reg.Id == "Dorvatia.9051") is Ixnemex.Core.Models.RegisterNumeric dayReg)
                values.Add((dayReg, (double)now.Day));

            return values;
        }
    }
}
