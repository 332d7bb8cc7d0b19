/*
 * Wraps a DateTime whose text is the culture's short date pattern ("d"), which drops the time
 * part; AsObject still returns the full DateTime, and Clone returns a shallow copy.
 */
using System;
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder.Values
{
	public class ValueDate : ValueBase, IValueDateTime
	{
		public ValueDate(DateTime value, bool hidden = false) : base(hidden)
		{
			Value = value;
		}

		private DateTime _value;
		public DateTime Value { get => _value; private set => _value = value; }

		public override string ToString(CultureInfo provider)
		{
			return Value.ToString("d", provider);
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
