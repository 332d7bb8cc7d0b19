/*
 * Helpers over Parameter: a tolerance-based difference check for numeric parameters, a hidden test
 * against a user level, and get and set of the actual value for the numeric and text kinds. They
 * read and write only the parameter's public members.
 */
namespace Ixnemex.Core.Models
{
    using System;

    public static class ParameterExtensions
    {
        /// <summary>
        /// Like the default comparison, but on numeric values; a pair counts only when both values
        /// exist and their gap strictly exceeds the tolerance. Example: default 10.0, actual 10.4,
        /// tolerance 0.5 gives no DefaultActual bit, and a gap of exactly 0.5 would not set it
        /// either.
        /// </summary>
        public static Parameter.ParameterPropertyDiffs UpdateDifferencesDateTime(this ParameterNumeric self, double tolerance)
        {
            var differences = Parameter.ParameterPropertyDiffs.NoDifferences;
            if (self.DefaultValue.HasValue && self.ActualValue.HasValue && (Math.Abs(self.DefaultValue.Value - self.ActualValue.Value) > tolerance))
            {
                differences |= Parameter.ParameterPropertyDiffs.DefaultActual;
            }

            if (self.UserValue.HasValue && self.ActualValue.HasValue && (Math.Abs(self.UserValue.Value - self.ActualValue.Value) > tolerance))
            {
                differences |= Parameter.ParameterPropertyDiffs.UserActual;
            }

            if (self.UserValue.HasValue && self.DefaultValue.HasValue && (Math.Abs(self.UserValue.Value - self.DefaultValue.Value) > tolerance))
            {
                differences |= Parameter.ParameterPropertyDiffs.UserDefault;
            }

            return differences;
        }

        public static bool IsParameterHidden(this Parameter parameter, int userLevel)
        {
            // Hidden only when the read level is strictly above the given level; equal levels stay
            // visible.
            return parameter.UserLevelRead > userLevel;
        }

        public static object GetActualValue(this Parameter self)
        {
            // Only numeric and text parameters are handled; an unset numeric value comes back as
            // null.
            switch (self)
            {
                case ParameterNumeric parameterNumeric:
                    return parameterNumeric.ActualValue;
                case ParameterText parameterText:
                    return parameterText.ActualValue;
            }

            throw new ArgumentException("I don't know this instance of Parameter.");
        }

        public static void SetActualValue(this Parameter self, object value)
        {
            // Unlike GetActualValue, an unknown kind or a value of the wrong type is ignored
            // without error; a boxed int, for example, is not a double and leaves a numeric
            // parameter unchanged.
            switch (self)
            {
                case ParameterNumeric parameterNumeric:
                    if (value is double)
                    {
                        parameterNumeric.ActualValue = (double)value;
                    }

                    break;
                case ParameterText parameterText:
                    if (value is string)
                    {
                        parameterText.ActualValue = (string)value;
                    }

                    break;
            }
        }
    }
}
