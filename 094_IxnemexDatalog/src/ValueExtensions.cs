/*
 * Turns values into CSV text and converts double values between units. ToEscapedCsvText writes
 * non-strings through ToString and gives an empty string for null. It wraps strings in table entry
 * 4490 and replaces each inner occurrence of that entry with entry 4493. ConvertValueFromUnit
 * converts only doubles whose unit id has a bound unit, and returns other values unchanged.
 */
using Ixnemex.Core.Models.Units;

namespace Ixnemex.Datalog
{
    internal static class ValueExtensions
    {
        public static string ToEscapedCsvText(this object value)
        {
            string text;
            // A null value is not a string, so it takes this branch and becomes an empty string.
            if (!(value is string))
            {
                text = value?.ToString();
                if (text == null)
                {
                    return string.Empty;
                }
            }
            else
            {
                text = string.Concat(
                    StringTable.GetString(4490),
                    value.ToString().Replace(StringTable.GetString(4490), StringTable.GetString(4493)),
                    StringTable.GetString(4490));
            }
            return text;
        }

        public static string ToEscapedCsvText(this string value)
        {
            // The cast selects the object overload; without it this method would call itself
            // forever.
            return ToEscapedCsvText((object)value);
        }

        public static object ConvertValueFromUnit(this object value, UnitConverter unitConverter, string uintId)
        {
            if (value is double)
            {
                double number = (double)value;
                // A null unit means nothing is bound to the id, and the number is returned as it
                // was.
                ConvertibleUnit? unit = ConvertibleUnitEx.GetBoundUnit(uintId);
                if (unit.HasValue)
                {
                    UnitConverter.Result result = unitConverter.Convert(unit.Value, number, 0);
                    switch (result.Status)
                    {
                        case UnitConverter.StatusCode.Success:
                            return result.Value;
                        case UnitConverter.StatusCode.Error:
                            // On error the result is the string from entry 4498 rather than a
                            // number, so callers can get either type back.
                            return StringTable.GetString(4498);
                        case UnitConverter.StatusCode.Unsupported:
                            return number;
                    }
                }
                // Also reached for any status not listed in the switch.
                return number;
            }
            // Only double is converted; int, float and other values pass through unchanged.
            return value;
        }
    }
}
