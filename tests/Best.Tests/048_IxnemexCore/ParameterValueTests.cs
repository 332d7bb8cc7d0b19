using System;
using System.Globalization;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Xunit;

namespace Best.Tests.IxnemexCore
{
    public class ParameterValueTests
    {
        private static readonly EnumType Modes = new EnumType(new[]
        {
            new EnumValueNamePair(0, "Off", 0, 0),
            new EnumValueNamePair(1, "Cooling", 0, 0),
        });

        [Fact]
        public void EnumeratedValues_ConvertBetweenNameAndValue()
        {
            Assert.Equal("Cooling", ValueFormConverter.ValueToString(1, null, null, Modes, false, CultureInfo.InvariantCulture));
            Assert.Equal(1.0, ValueFormConverter.ValueFromString("cooling", null, Modes));
            Assert.Throws<ArgumentException>(() => ValueFormConverter.ValueFromString("Heating", null, Modes));
        }

        [Fact]
        public void RunTimeInHours_ShowsYearsAndDays()
        {
            var text = ValueFormConverter.ValueToString(9000, "DateTime_hm_1", null, null, false, CultureInfo.InvariantCulture);

            Assert.Equal("1 y 10 d", text);
        }

        [Fact]
        public void RunTimeInHours_ShowsTheSameWhenTypedOrReadBackFromTheProjectFile()
        {
            var parameter = new ParameterNumeric("P4", "Run time", null, null, "DateTime_hm_1", null, null, null, 0, 0, false) { ActualValue = 9000 };

            parameter.UserValueAsString = "1.02.30";
            parameter.ActualValueFileString = parameter.ActualValueFileString;

            Assert.Equal("1 d 2 h", parameter.UserValueAsString);
            Assert.Equal("1 y 10 d", parameter.ActualValueAsString);
        }

        [Fact]
        public void NumericParameter_FormatsThroughItsEnumeration()
        {
            var parameter = new ParameterNumeric("P1", "Mode", null, Modes, null, null, null, null, 0, 0, false) { ActualValue = 0 };

            Assert.Equal("Off", parameter.ActualValueAsString);
        }

        [Fact]
        public void TimeOfDay_IsWrittenToTheProjectFile()
        {
            var ticks = new TimeSpan(1, 2, 3).Ticks;

            Assert.Equal("01:02:03.000", ValueFormConverter.GetFileStringFromValue(ticks, "DateTime_hms_1"));
        }

        [Fact]
        public void DurationInMilliseconds_IsShownAndWrittenAsMilliseconds()
        {
            Assert.Equal("01.01.500", ValueFormConverter.ValueToString(61500, "DateTime_ms", null, null, false, CultureInfo.InvariantCulture));
            Assert.Equal(61500.0, ValueFormConverter.EncodeRegister(61500, "DateTime_ms"));
        }

        [Fact]
        public void NumericParameterWithoutABoundUnit_KeepsAndShowsTheTypedNumber()
        {
            var parameter = new ParameterNumeric("P3", "Count", null, null, "Dec_0", null, null, null, 0, 0, false);
            var converter = new UnitConverter(UnitSystems.Imperial, PressureRelationType.Undefined);

            parameter.SetFormattedValue("12", converter);

            Assert.Equal(12.0, parameter.UserValue);
            Assert.Equal("12", parameter.GetFormattedValue(ParameterFormattingExtension.ValueEntry.User, converter));
        }

        [Fact]
        public void DisablingAParameter_ReportsItsUserValue_AndReEnablingClearsTheError()
        {
            var parameter = new ParameterNumeric("P2", "Setpoint", null, null, null, null, null, null, 0, 0, false) { UserValue = 5 };

            parameter.Enabled = false;
            Assert.Equal(Parameter.ValueError.ValueNotWhenReadOnlyOrDisabled, parameter.UserValueError);

            parameter.Enabled = true;
            Assert.Equal(Parameter.ValueError.Ok, parameter.UserValueError);
        }
    }
}
