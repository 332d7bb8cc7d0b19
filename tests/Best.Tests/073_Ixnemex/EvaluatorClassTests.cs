using System.Collections.Generic;
using System.Globalization;
using Ixnemex.DeviceLogDecoder;
using Ixnemex.DeviceLogDecoder.Values;
using Xunit;

namespace Best.Tests.P073_Ixnemex
{
    public class EvaluatorClassTests
    {
        [Fact]
        public void BracePlaceholderIsEvaluatedAsAFormulaOverTheValues()
        {
            var evaluator = new EvaluatorClass(CultureInfo.InvariantCulture);
            var values = new Dictionary<string, IValue> { ["x"] = new ValueInteger(21, false, "", "", "", null) };

            var result = evaluator.Process("{x * 2}", values, null);

            Assert.Equal("42", result.ToString(CultureInfo.InvariantCulture));
        }
    }
}
