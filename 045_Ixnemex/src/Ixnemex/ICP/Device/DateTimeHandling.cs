/*
 * Maps a device clock onto two numeric registers: one holds the ticks of the date at midnight, the
 * other the ticks since midnight. Reading finds both registers by id, decodes each as LONG and
 * adds them into one DateTime. Updating splits the current or a given moment the same way and
 * encodes each part, either into register defaults or into a list of writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Device.DateTime;

namespace Ixnemex.ICP.Device
{
	public class DateTimeHandling : IDeviceDateTimeHandling
	{
		private readonly string _dateParameterId = "RAMRDT";    // current date register
		private readonly string _timeParameterId = "RAMRTT";    // current time register

		public DateTimeHandling()
		{
		}

		public string GetDateParameterId
		{
			get { return _dateParameterId; }
		}

		public string GetTimeParameterId
		{
			get { return _timeParameterId; }
		}

		public DateTime? GetDeviceDateTime(IEnumerable<Register> registers, bool isConnected)
		{
			if (registers == null || !isConnected)
			{
				return null;
			}
			var dateRegister = registers.FirstOrDefault(r => r.Id == _dateParameterId) as RegisterNumeric;
			var timeRegister = registers.FirstOrDefault(r => r.Id == _timeParameterId) as RegisterNumeric;

			var dRegValue = ValueFormConverter.DecodeRegister(dateRegister?.ActualValue, DataType.LONG);
			var tRegValue = ValueFormConverter.DecodeRegister(timeRegister?.ActualValue, DataType.LONG);

			// Both parts must decode to a real number, or no timestamp is returned.
			if ((dRegValue == null || double.IsNaN(dRegValue.Value) || tRegValue == null || double.IsNaN(tRegValue.Value)))
			{
				return null;
			}
			DateTime? datetime = null;
			try
			{
				// Example: a date value of 864000000000 (one day) plus a time value of 36000000000
				// (one hour) gives 01:00 on the second day of year 1. Values out of DateTime range
				// throw here and become null.
				datetime = new DateTime(Convert.ToInt64(dRegValue.Value)) + new TimeSpan(Convert.ToInt64(tRegValue.Value));
			}
			catch { datetime = null; }

			return datetime;
		}

		public void UpdateDefaultDateTime(IEnumerable<Register> registers, bool isConnected)
		{
			if (registers == null)
			{
				return;
			}
			// Reading the clock once keeps the date and time parts from the same instant, even
			// across midnight.
			DateTime dateTime = DateTime.Now;
			var dateRegister = registers.FirstOrDefault(r => r.Id == _dateParameterId) as RegisterNumeric;
			// When disconnected, or when encoding returns null, the default becomes NaN.
			if (dateRegister != null)
				dateRegister.DefaultValue = isConnected ? ValueFormConverter.EncodeRegister(dateTime.Date.Ticks, DataType.LONG) ?? double.NaN : double.NaN;
			var timeRegister = registers.FirstOrDefault(r => r.Id == _timeParameterId) as RegisterNumeric;
			if (timeRegister != null)
				timeRegister.DefaultValue = isConnected ? ValueFormConverter.EncodeRegister(dateTime.TimeOfDay.Ticks, DataType.LONG) ?? double.NaN : double.NaN;
		}

		/// <summary>
		/// Only builds the writes and does not send them. A register that is not found gets no
		/// entry, so the list may hold zero, one or two items.
		/// </summary>
		IEnumerable<(Register, object)> IDeviceDateTimeHandling.UpdateDeviceTime(IEnumerable<Register> registers, System.DateTime dateTime)
		{
			var writeList = new List<(Register register, object value)>();
			var dateRegister = registers.FirstOrDefault(r => r.Id == _dateParameterId) as RegisterNumeric;
			if (dateRegister != null)
				writeList.Add((dateRegister, ValueFormConverter.EncodeRegister(dateTime.Date.Ticks, DataType.LONG) ?? double.NaN));
			var timeRegister = registers.FirstOrDefault(r => r.Id == _timeParameterId) as RegisterNumeric;
			if (timeRegister != null)
				writeList.Add((timeRegister, ValueFormConverter.EncodeRegister(dateTime.TimeOfDay.Ticks, DataType.LONG) ?? double.NaN));

			return writeList;
		}
	}
}
