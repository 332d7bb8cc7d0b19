using Ixnemex.Datalog.Core;
using Xunit;

namespace Best.Tests.P030_IxnemexDatalogCore
{
    public class ValueValidatorTests
    {
        [Fact]
        public void EveryRuleOfTheValueMustPass_AndTheFailingRuleGivesItsText()
        {
            var validator = new ValueValidator();
            validator.AddValueValidation("T", new ValueValidationMin(0, "too low"));
            validator.AddValueValidation("T", new ValueValidationMax(10, "too high"));

            Assert.True(validator.IsValueValid("T", 10, out var text));
            Assert.Equal(string.Empty, text);
            Assert.False(validator.IsValueValid("T", 11, out text));
            Assert.Equal("too high", text);
            Assert.False(validator.IsValueValid("T", double.NaN, out _));
            Assert.True(validator.IsValueValid("other", -5, out _));
        }
    }
}
