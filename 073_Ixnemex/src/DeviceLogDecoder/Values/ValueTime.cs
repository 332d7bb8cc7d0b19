/*
 * Wraps a DateTime shown with the culture's long time pattern ("T"), so the date part is left out
 * of the text, though AsObject still returns it.
 */
using System;
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder.Values
{
	public class ValueTime : ValueBase, IValueDateTime
	{
		public ValueTime(DateTime value, bool hidden = false) : base(hidden)
		{
			Value = value;
		}

		private DateTime _value;
		public DateTime Value { get => _value; private set => _value = value; }

		public override string ToString(CultureInfo provider)
		{
			return Value.ToString("T", provider);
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
