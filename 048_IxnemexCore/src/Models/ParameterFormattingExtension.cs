using System;
using System.Linq;
using Ixnemex.Core.Models.Units;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Class that adds a few custom methods to Parameter that deals with format conversions.
    /// Most noteable the ones using UnitConverter can do quite a bit of work converting units
    /// but is also expensive - do not update/get values several times a second on masses of parameters
    /// </summary>
    public static class ParameterFormattingExtension
    {
        /// <summary>
        /// Derives the decimal count from the mask, or else from a format beginning "Q0.x" whose
        /// digits follow that prefix. A null mask with a null format would throw on
        /// StartsWith.
        /// </summary>
        public static int ToDigits(string displayFormat, string displayMask)
        {
            // Legacy support V1 and V2
            if (displayMask != null)
            {
                // Only zeros after the first '.' count, so "#,##0.00" gives 2 and "#,##0" gives 0.
                var decimals = displayMask.IndexOf('.');
                if (decimals < 0) return 0;

                // Return the number of decimals
                return displayMask.Substring(decimals + 1)
                    .Count(c => c == '0');
            }
            else if (displayFormat.StartsWith("Q0.x"))
            {
                // Count number of 0 after the prefix
                return displayFormat.Substring(4)
                    .Count(c => c == '0');
            }

            // A format that matches neither rule is shown with no decimals.
            return 0;
        }

        /// <summary>
        /// Turns a decimal count back into a mask, e.g. 3 gives "#,##0.000". Zero or a negative
        /// count gives a mask with no decimals.
        /// </summary>
        public static string ToDisplayMask(int significantDigits)
        {
            if (significantDigits > 0)
                return string.Format("{0}{1}", "#,##0.", new string('0', significantDigits));

            return "#,##0";
        }

        public enum ValueEntry { Default, Actual, User, Min, Max };

        public static string GetSimpleFormattedValueByEntry(this ParameterNumeric p, ValueEntry entry)
        {
            if (p == null) throw new ArgumentNullException(nameof(p));

            return ValueFormConverter.ValueToString(
                p.GetValueByEntry(entry),
                p.DisplayFormat,
                p.DisplayMask,
                p.Enum,
                p.ZeroAsOff);
        }

        public static string GetFormattedValue(this Parameter p, ValueEntry entry, UnitConverter unitConverter)
        {
            if (p == null) throw new ArgumentNullException(nameof(p));
            if (unitConverter == null) throw new ArgumentNullException(nameof(unitConverter));

            // Only numeric parameters with a bound unit and a value yield a result; everything
            // else takes the text path below.
            UnitConverter.Result? convertedResult = p.GetConvertedValue(entry, unitConverter);
            if (convertedResult.HasValue)
            {
                var result = convertedResult.Value;
                // The cast holds because GetConvertedValue returns null for anything that is not a
                // ParameterNumeric.
                return ((ParameterNumeric)p).ConvertedValueResultToFormattedValue(result);
            }
            else
            {
                var pText = p as ParameterText;
                // A numeric parameter with no value or no bound unit also lands here and shows its
                // number unconverted, or an empty string when it has no value.
                if (pText == null)
                    return (p as ParameterNumeric)?.GetSimpleFormattedValueByEntry(entry) ?? string.Empty;

                return pText.GetValueByEntry(entry);
            }

        }

        /// <summary>
        /// The mask comes from the decimal count returned by the converter, since the conversion
        /// may change the number of decimals shown.
        /// </summary>
        private static string ConvertedValueResultToFormattedValue(this ParameterNumeric p, UnitConverter.Result result)
        {
            if (p == null) throw new ArgumentNullException(nameof(p));

            return ValueFormConverter.ValueToString(
                new double?(result.Value),
                p.DisplayFormat,
                ToDisplayMask(result.Decimals), // When this format is used the "decimals" is not directly stored
                p.Enum,
                p.ZeroAsOff);
        }

        public static UnitConverter.Result? GetConvertedValue(this Parameter p, ValueEntry entry, UnitConverter unitConverter)
        {
            if (p == null) throw new ArgumentNullException(nameof(p));
            if (unitConverter == null) throw new ArgumentNullException(nameof(unitConverter));

            ParameterNumeric pNum = p as ParameterNumeric;
            if (pNum == null)
                return null;

            double? value = pNum.GetValueByEntry(entry);

            var unit = p.Unit?.Id;
            var boundUnit = unit.GetBoundUnit();

            // The decimal count is read from the display settings so the converter can choose its
            // own precision for the target unit.
            int digits = ToDigits(pNum.DisplayFormat, pNum.DisplayMask);
            // A missing value or unbound unit gives null rather than an unconverted number.
            if (!value.HasValue || !boundUnit.HasValue)
                return null;

            return unitConverter.Convert(boundUnit.Value, value.Value, digits);
        }

        public static double? GetValueByEntry(this ParameterNumeric p, ValueEntry entry)
        {
            switch (entry)
            {
                case ValueEntry.Default:
                    return p.DefaultValue;
                case ValueEntry.Actual:
                    return p.ActualValue;
                case ValueEntry.User:
                    return p.UserValue;
                case ValueEntry.Min:
                    return p.MinValue;
                case ValueEntry.Max:
                    return p.MaxValue;
                default:
                    // Entries outside the enum give null rather than throwing.
                    return null;
            }
        }

        public static string GetValueByEntry(this ParameterText p, ValueEntry entry)
        {
            switch (entry)
            {
                case ValueEntry.Default:
                    return p.DefaultValue;
                case ValueEntry.Actual:
                    return p.ActualValue;
                case ValueEntry.User:
                    return p.UserValue;
                // Text parameters have no Min or Max, so both give null.
                case ValueEntry.Max:
                default:
                    return null;
            }
        }

        /// <summary>
        /// Parses display text without unit conversion. Input that parses to null is stored as a
        /// null user value unless it matches the actual value.
        /// </summary>
        public static void SetSimpleFormattedValueByEntry(this ParameterNumeric p, string value, bool clearUserValueIfSameAsActual = false)
        {
            double? valueToSet = ValueFormConverter.ValueFromString(value, p.DisplayFormat, p.Enum);
            if (clearUserValueIfSameAsActual)
            {
                // Clearing, rather than storing a copy of the actual value, leaves the parameter
                // with no pending user change.
                if (p.CheckValueSameAsActual(valueToSet))
                {
                    p.ClearUserValue();
                    return;
                }
            }
            p.UserValue = valueToSet;
        }

        // Sets the user value, will clear if set as same as actual
        public static void SetFormattedValue(this Parameter p, string valueText, UnitConverter unitConverter, bool clearUserValueIfSameAsActual = false)
        {
            if (p == null) throw new ArgumentNullException(nameof(p));
            if (unitConverter == null) throw new ArgumentNullException(nameof(unitConverter));

            var pNum = p as ParameterNumeric;
            if (pNum != null)
            {
                var value = ValueFormConverter.ValueFromString(valueText, pNum.DisplayFormat, pNum.Enum);
                var unit = p.Unit?.Id;
                var boundUnit = unit.GetBoundUnit();
                
                // The value is converted back from the display unit before it is compared or
                // stored. With no bound unit there is nothing to convert, so the parsed number is
                // kept as it is.
                var convertedValue = !value.HasValue || !boundUnit.HasValue ? value : unitConverter.ConvertBack(boundUnit.Value, value.Value);

                if (clearUserValueIfSameAsActual)
                {
                    // The comparison uses the converted value, so it is made in the same unit as
                    // ActualValue.
                    if (pNum.CheckValueSameAsActual(convertedValue))
                    {
                        pNum.ClearUserValue();
                        return;
                    }
                }
                pNum.UserValue = convertedValue;
                return;
            }
            var pText = p as ParameterText;
            if (pText != null)
            {
                if (clearUserValueIfSameAsActual)
                {
                    // Text is compared exactly, so case or whitespace differences still set a user
                    // value.
                    if (valueText == pText.ActualValue)
                    {
                        pText.ClearUserValue();
                        return;
                    }
                }
                pText.UserValue = valueText;
            }
        }
    }
}
