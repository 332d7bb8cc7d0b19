/*
 * Wraps a double with a decimal count and a unit. Its text is rounded to that count, except for
 * unit ids 84 and 85, which print as degrees, minutes and seconds with a hemisphere letter.
 */
using System;
using System.Globalization;

namespace Ixnemex.DeviceLogDecoder.Values
{
	public class ValueFloat : ValueBase, IValueFloat
	{
		private const int LatitudeUnitId = 84;
		private const int LongitudeUnitId = 85;

		private readonly Func<int, string> unitToText;

		public ValueFloat(double value, int decimals, bool hidden, string displayUnit, string prefix, string suffix, Func<int, string> formatUnit, int fumoUnitId = 0)
			: base(hidden, prefix, suffix, fumoUnitId)
		{
			Value = value;
			Decimals = decimals;
			DisplayUnit = displayUnit;
			// The fallback ignores the id and returns this instance's stored unit; Clone shares
			// this delegate, so a clone's fallback still reads the original's unit.
			unitToText = formatUnit ?? new Func<int, string>(UnitToText);
		}

		private double _value;
		public double Value { get => _value; private set => _value = value; }

		private int _decimals;
		public int Decimals { get => _decimals; private set => _decimals = value; }

		private string _displayUnit;
		public string DisplayUnit
		{
			get => FormatUnit(unitToText);
			set => _displayUnit = value;
		}
		public override string ToString(CultureInfo provider)
		{
			if (FumoUnitId == LatitudeUnitId)
				return ToLatitude(Value, true, provider);
			if (FumoUnitId == LongitudeUnitId)
				return ToLatitude(Value, false, provider);

			// Midpoints round away from zero, so 2.5 with 0 decimals gives "3" and -2.5 gives
			// "-3"; a Decimals value outside 0 to 15 makes Math.Round throw.
			var rounded = Math.Round(Value, Decimals, MidpointRounding.AwayFromZero);
			return rounded.ToString($"F{Decimals}", provider);
		}
		private string ToLatitude(double value, bool isLat, CultureInfo provider)
		{
			var direction = isLat
				? (value > 0 ? "N" : "S")
				: (value > 0 ? "E" : "W");

			// For example, 59.3293 gives 19.758 minutes, whole part 19, and a remainder of 0.758 ×
			// 60 = 45.48, printed as 045.480 with N; a value of exactly zero prints as S or W.
			var minutes = Math.Abs(value - Math.Truncate(value)) * 60;
			var seconds = Math.Truncate(minutes);
			var fraction = (minutes - seconds) * 60;

			return string.Format("{0}°{1}'{2}'{3}", Math.Truncate(Math.Abs(value)), Math.Truncate(minutes), fraction.ToString("000.000", provider), direction);
		}
		public double AsDouble()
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

		public string FormatUnit(Func<int, string> unitToText)
		{
			// Coordinates and id 0 keep the stored display unit, with null turned into an empty
			// string; any other id goes through the given lookup.
			return FumoUnitId != 0 && FumoUnitId != LatitudeUnitId && FumoUnitId != LongitudeUnitId
				? unitToText(FumoUnitId)
				: _displayUnit ?? "";
		}

		private string UnitToText(int unitId)
		{
			return _displayUnit;
		}
	}
}
