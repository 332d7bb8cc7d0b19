using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Utils;
using Xunit;

namespace Best.Tests.P039_Ixnemex
{
    public class MappingCodeGeneratorTests
    {
        [Fact]
        public void GeneratedMappingMethodDeclaresTheItemsItsExpressionReads()
        {
            var parameter = new ParameterNumeric("P2-03", "P2-03", null, null, null, null, null, null, 0, 0, false);
            var mapping = new LeLocParameterMapping
            {
                Parameter = parameter,
                Property = ItemProperty.Max,
                Expression = "Parameter.ToInt(\"P1-01\") + Register.AsFloat(\"R7\") + Parameter.ToInt(\"P1-01\")",
            };

            var source = MappingCodeGenerator.OutputClass(new[] { "APP" }, "Lib", "BaseLib", "h1", CodeGenTime.RunTime,
                new[] { mapping }, new LeLocRegisterMapping[0]);

            Assert.Contains("[MappingParameterDependency(\"P1-01\", MappingIndex.ToInt)]", source);
            Assert.Contains("[MappingRegisterDependency(\"R7\", MappingIndex.ToDouble)]", source);
            Assert.True(source.IndexOf("MappingParameterDependency") < source.IndexOf("MappingRegisterDependency"));
            Assert.Contains("=> (decimal)(Parameter.ToInt(\"P1-01\")", source);
        }

        [Fact]
        public void MappingWithoutExpressionOrCode_DeclaresANullableDecimal()
        {
            var parameter = new ParameterNumeric("P2-04", "P2-04", null, null, null, null, null, null, 0, 0, false);
            var register = new RegisterNumeric("R8", "R8", DataType.int16, null, 1, false, false, false, true, false, false,
                null, null, null, null, null, null, WriteConditionType.Always);

            var source = MappingCodeGenerator.OutputClass(new[] { "APP" }, "Lib", "BaseLib", "h1", CodeGenTime.RunTime,
                new[] { new LeLocParameterMapping { Parameter = parameter, Property = ItemProperty.Max } },
                new[] { new LeLocRegisterMapping { Register = register } });

            // The body yields (decimal?)null, so the method must be declared decimal? to compile.
            Assert.Contains("public decimal? MapParameter_", source);
            Assert.Contains("public decimal? MapRegister_", source);
        }
    }
}
