/*
 * Wraps a long with a display unit. Its text is the plain culture-formatted number, so callers
 * apply the prefix, suffix and unit through DisplayUnit or FormatUnit.
 */
using System;
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder.Values
{
	public class ValueInteger : ValueBase, IValueInteger
	{
		private readonly Func<int, string> unitToText;

		public ValueInteger(long value, bool hidden, string displayUnit, string prefix, string suffix, Func<int, string> formatUnit, int fumoUnitId = 0)
			: base(hidden, prefix, suffix, fumoUnitId)
		{
			Value = value;
			DisplayUnit = displayUnit;
			// The fallback ignores the id, so with no lookup a nonzero id yields the stored unit
			// as given, possibly null.
			unitToText = formatUnit ?? new Func<int, string>(UnitToText);
		}

		private long _value;
		public long Value { get => _value; private set => _value = value; }

		private string _displayUnit;
		public string DisplayUnit
		{
			get => FormatUnit(unitToText);
			set => _displayUnit = value;
		}

		public override string ToString(CultureInfo provider)
		{
			return Value.ToString(provider);
		}
		public double AsDouble()
		{
			// Magnitudes above 2^53 lose precision in this conversion to double.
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
		public string FormatUnit(Func<int, string> unitToText)
		{
			return FumoUnitId != 0 ? unitToText(FumoUnitId) : _displayUnit ?? "";
		}

		private string UnitToText(int unitId)
		{
			return _displayUnit;
		}
	}
}
