/*
 * Converts between a device clock held in two numeric registers and a DateTime. Subclasses supply
 * the date and time register ids, and each method finds those registers by id in the given list.
 * The date register holds the ticks of midnight of the day and the time register the ticks since
 * midnight, both passed through ValueFormConverter in the "ulong" form.
 */
using Ixnemex.Core.Models;
using Ixnemex.Device.DateTime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.LFC.Device
{
    public abstract class LFCDeviceDateTimeHandling : IDeviceDateTimeHandling
    {
        /// <summary>
        /// Subclasses return the ids that the lookups below match against Register.Id.
        /// </summary>
        public abstract string GetDateParameterId { get; }
        public abstract string GetTimeParameterId { get; }

        public DateTime? GetDeviceDateTime(IEnumerable<Register> registers, bool isConnected)
        {
            if (registers == null || !isConnected)
            {
                return null;
            }
            RegisterNumeric dateRegister = registers.FirstOrDefault(x => x.Id == GetDateParameterId) as RegisterNumeric;
            RegisterNumeric timeRegister = registers.FirstOrDefault(x => x.Id == GetTimeParameterId) as RegisterNumeric;
            // A register that is missing or is not a RegisterNumeric gives a null value here,
            // which the check below turns into a null result.
            double? dateTicksValue = ValueFormConverter.DecodeRegister(dateRegister?.ActualValue, "ulong");
            double? timeTicksValue = ValueFormConverter.DecodeRegister(timeRegister?.ActualValue, "ulong");
            if (dateTicksValue == null || dateTicksValue.Value.Equals(Double.NaN) || timeTicksValue == null || timeTicksValue.Value.Equals(Double.NaN))
            {
                return null;
            }
            // Ticks outside the DateTime range make the conversion or Add throw, and the catch
            // reports that as no reading.
            try
            {
                // For example, the ticks of midnight plus 486,000,000,000 time ticks (13.5 hours)
                // give 13:30 on that day.
                return new DateTime(Convert.ToInt64(dateTicksValue)).Add(new TimeSpan(Convert.ToInt64(timeTicksValue)));
            }
            catch
            {
                return null;
            }
        }

        public void UpdateDefaultDateTime(IEnumerable<Register> registers, bool isConnected)
        {
            if (registers == null)
            {
                return;
            }
            DateTime now = DateTime.Now;
            RegisterNumeric dateRegister = registers.FirstOrDefault(x => x.Id == GetDateParameterId) as RegisterNumeric;
            if (dateRegister != null)
            {
                // When disconnected, both defaults become NaN, which GetDeviceDateTime also treats
                // as unreadable.
                dateRegister.DefaultValue = isConnected ? ValueFormConverter.EncodeRegister(Convert.ToDouble(now.Date.Ticks), "ulong") ?? Double.NaN : Double.NaN;
            }
            RegisterNumeric timeRegister = registers.FirstOrDefault(x => x.Id == GetTimeParameterId) as RegisterNumeric;
            if (timeRegister != null)
            {
                timeRegister.DefaultValue = isConnected ? ValueFormConverter.EncodeRegister(Convert.ToDouble(now.TimeOfDay.Ticks), "ulong") ?? Double.NaN : Double.NaN;
            }
        }

        /// <summary>
        /// Builds the writes that set the device clock to now but does not apply them; a register
        /// that is not found is left out, so zero to two pairs come back.
        /// </summary>
        public IEnumerable<(Register, object)> UpdateDeviceTime(IEnumerable<Register> registers, DateTime now)
        {
            var parameters = new List<(Register Parameter, object Value)>();
            // Date Register
            RegisterNumeric dateRegister = registers.FirstOrDefault(x => x.Id == GetDateParameterId) as RegisterNumeric;
            if (dateRegister != null)
            {
                parameters.Add((dateRegister, ValueFormConverter.EncodeRegister(Convert.ToDouble(now.Date.Ticks), "ulong") ?? Double.NaN));
            }
            // Time Register
            RegisterNumeric timeRegister = registers.FirstOrDefault(x => x.Id == GetTimeParameterId) as RegisterNumeric;
            if (timeRegister != null)
            {
                parameters.Add((timeRegister, ValueFormConverter.EncodeRegister(Convert.ToDouble(now.TimeOfDay.Ticks), "ulong") ?? Double.NaN));
            }
            return parameters;
        }
    }
}
