using System;
using System.Globalization;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Xunit;

namespace Best.Tests.IxnemexCore
{
    public class UnitConversionTests
    {
        [Fact]
        public void ImperialAbsolute_ConvertsGaugeBarToAbsolutePsiThroughAChain()
        {
            var converter = new UnitConverter(UnitSystems.Imperial, PressureRelationType.Absolute);

            var result = converter.Convert(ConvertibleUnit.BarGauge, 2.0, 2);

            Assert.Equal(UnitConverter.StatusCode.Success, result.Status);
            Assert.Equal(ConvertibleUnit.PsiAbsolute, result.ValueUnit);
            Assert.Equal(3.0 * 14.5037738, result.Value, 6);
            Assert.Equal(1, result.Decimals);
        }

        [Fact]
        public void Imperial_ConvertsCelsiusToFahrenheit_AndBack()
        {
            var converter = new UnitConverter(UnitSystems.Imperial, PressureRelationType.Undefined);

            var result = converter.Convert(ConvertibleUnit.Celsius, 100.0, 1);

            Assert.Equal(ConvertibleUnit.Fahrenheit, result.ValueUnit);
            Assert.Equal(212.0, result.Value, 6);
            Assert.Equal(100.0, converter.ConvertBack(ConvertibleUnit.Celsius, 212.0).Value, 6);
        }

        [Fact]
        public void Convert_WithoutAChain_IsUnsupportedAndKeepsTheValue()
        {
            var result = UnitConverter.Convert(ConvertibleUnit.Celsius, ConvertibleUnit.Bar, 21.5, 1);

            Assert.Equal(UnitConverter.StatusCode.Unsupported, result.Status);
            Assert.Equal(ConvertibleUnit.Celsius, result.ValueUnit);
            Assert.Equal(21.5, result.Value);
        }

        [Fact]
        public void ParameterValueConverter_FindsTheTargetUnitOfAParameterUnit()
        {
            var converter = new ParameterValueConverter(new Unit(Unit.UNIT_BAR_GAUGE, "bar(g)"), UnitSystems.Imperial, PressureRelationType.Gauge);

            Assert.Equal(ConvertibleUnit.BarGauge, converter.SourceUnit);
            Assert.Equal(ConvertibleUnit.PsiGauge, converter.TargetUnit);
        }

        [Fact]
        public void AnotherNameOfAUnit_CarriesItsBinding()
        {
            // The settings dialog's custom pressure unit PSI is the other name of Psi.
            Assert.Equal(Unit.UNIT_PSI, ConvertibleUnit.PSI.GetAttribute<UnitBindingAttribute>().UnitName);
            Assert.Equal(ConvertibleUnit.PSI, Unit.UNIT_PSI.GetBoundUnit());
            Assert.Null("UNIT_UNKNOWN".GetBoundUnit());
        }
    }
}
