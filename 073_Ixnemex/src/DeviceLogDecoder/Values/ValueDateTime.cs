/*
 * Wraps a DateTime shown with the culture's general pattern ("g"), which is short date plus short
 * time without seconds; AsObject returns the full DateTime, so the seconds survive there.
 */
using System;
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder.Values
{
	public class ValueDateTime : ValueBase, IValueDateTime
	{
		public ValueDateTime(DateTime value, bool hidden = false) : base(hidden)
		{
			Value = value;
		}

		private DateTime _value;
		public DateTime Value { get => _value; private set => _value = value; }

		public override string ToString(CultureInfo provider)
		{
			return Value.ToString("g", provider) ?? "";
		}
		public override object AsObject()
		{
			return Value;
		}
		public override object Clone()
		{
			return MemberwiseClone();
		}
	}
}
