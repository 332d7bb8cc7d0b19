/*
 * Wraps a plain string: ToString returns it unchanged, ignoring culture, prefix and suffix, and
 * yields null if the value was null. Clone is a shallow copy that shares the same immutable
 * string.
 */
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder.Values
{
	public class ValueString : ValueBase, IValueString
	{
		public ValueString(string value, bool hidden = false, string prefix = "", string suffix = "", int fumoUnitId = 0) : base(hidden, prefix, suffix, fumoUnitId)
		{
			Value = value;
		}

		private string _value;
		public string Value { get => _value; private set => _value = value; }

		public override string ToString(CultureInfo provider)
		{
			return Value;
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
