/*
 * Converts values between a given unit and the matching unit of a configured UnitSystem, and
 * returns the value with a status and an adjusted decimal count. The instance Convert asks the
 * unit system for the output unit. AdjustForPressureRelation may then swap a non-differential
 * pressure unit for the system's absolute or gauge unit. The pair then goes to StaticConverters
 * and the static Convert overloads. ConvertBack uses the same unit lookup but converts from the
 * system unit back to the given one.
 */
using System;

namespace Ixnemex.Core.Models.Units
{
    public class UnitConverter
    {
        private readonly UnitSystem _unitSystem;
        /// <summary>
        /// Absolute or Gauge redirects non-differential pressure units; any other value leaves
        /// units as they are.
        /// </summary>
        private readonly PressureRelationType _pressureRelationOverride;

        public UnitConverter(UnitSystem unitSystem, PressureRelationType pressureRelationOverride)
        {
            _unitSystem = unitSystem ?? throw new ArgumentNullException(nameof(unitSystem));
            _pressureRelationOverride = pressureRelationOverride;
        }

        public UnitSystem UnitSystem => _unitSystem;
        public PressureRelationType PressureRelationOverride => _pressureRelationOverride;

        public Result Convert(ConvertibleUnit inputUnit, double value, int significantDigits)
        {
            var calculatedOutputUnit = _unitSystem.UnitSystemConverter.From(inputUnit);

            // The override applies to the unit the system picked, not to the input unit.
            calculatedOutputUnit = AdjustForPressureRelation(calculatedOutputUnit);

            if (inputUnit == calculatedOutputUnit)
            {
                return new Result
                {
                    Decimals = significantDigits,
                    Status = StatusCode.Success,
                    ValueUnit = inputUnit,
                    Value = value
                };
            }

            var converter = StaticConverters.CreateCompositeConverter(inputUnit, calculatedOutputUnit);

            return Convert(inputUnit, calculatedOutputUnit, converter, value, significantDigits);
        }

        public double? ConvertBack(ConvertibleUnit targetUnit, double value)
        {
            // The value is taken to be in this system unit and is converted back into targetUnit.
            var calculatedInputUnit = _unitSystem.UnitSystemConverter.From(targetUnit);

            calculatedInputUnit = AdjustForPressureRelation(calculatedInputUnit);

            if (targetUnit == calculatedInputUnit)
            {
                return value;
            }

            var converter = StaticConverters.CreateCompositeConverter(calculatedInputUnit, targetUnit);

            // Null when no conversion chain joins the two units.
            return converter?.Transform(value);
        }

        public static Result Convert(ConvertibleUnit inputUnit, ConvertibleUnit outputUnit, double value, int significantDigits)
        {
            if (inputUnit == outputUnit)
            {
                return new Result
                {
                    Decimals = significantDigits,
                    Status = StatusCode.Success,
                    ValueUnit = inputUnit,
                    Value = value
                };
            }

            var converter = StaticConverters.CreateCompositeConverter(inputUnit, outputUnit);

            return Convert(inputUnit, outputUnit, converter, value, significantDigits);
        }

        public static Result Convert(ConvertibleUnit inputUnit, ConvertibleUnit outputUnit, UnitToUnitConversionValue? converter, double value, int significantDigits)
        {
            // With no chain, the value comes back unchanged in the input unit, marked Unsupported.
            if (!converter.HasValue)
            {
                return new Result
                {
                    Decimals = significantDigits,
                    Status = StatusCode.Unsupported,
                    ValueUnit = inputUnit,
                    Value = value
                };
            }

            Result result;

            try
            {
                result = new Result
                {
                    Decimals = Math.Max(significantDigits + converter.Value.ChangeInSigDigits, 0),
                    Status = StatusCode.Success,
                    ValueUnit = outputUnit,
                    Value = converter.Value.Transform(value)
                };
            }
            catch
            {
                // A throwing transform yields Error, with the input value, unit and decimals
                // returned as given.
                result = new Result
                {
                    Decimals = significantDigits,
                    Status = StatusCode.Error,
                    ValueUnit = inputUnit,
                    Value = value
                };
            }

            return result;
        }

        public ConvertibleUnit AdjustForPressureRelation(ConvertibleUnit outputUnit)
        {
            // Units without a PressureAttribute are returned unchanged.
            var attribute = outputUnit.GetAttribute(typeof(PressureAttribute)) as PressureAttribute;

            if (attribute != null)
            {
                if (!attribute.IsDifferential)
                {
                    switch (PressureRelationOverride)
                    {
                        case PressureRelationType.Absolute:
                            return _unitSystem.AbsolutePressureUnit;
                        case PressureRelationType.Gauge:
                            return _unitSystem.GaugePressureUnit;
                    }
                }
            }

            return outputUnit;
        }

        public struct Result
        {
            public double Value;
            public int Decimals;
            /// <summary>
            /// The unit Value is in: the output unit on success, the input unit on Error or
            /// Unsupported.
            /// </summary>
            public ConvertibleUnit ValueUnit;
            public StatusCode Status;
        }

        public enum StatusCode
        {
            Success = 0,
            Error = 1,
            Unsupported = 2
        }
    }
}
