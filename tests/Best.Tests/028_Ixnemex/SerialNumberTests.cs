using Ixnemex.Shared.TORDALIO;
using Xunit;

namespace Best.Tests.P028_Ixnemex
{
    public class SerialNumberTests
    {
        [Fact]
        public void CounterWrapsAtTheBalancePoint_SoALowCounterIsNewerThanAHighOne()
        {
            Assert.True(SerialNumber.IsValid("2080900123"));
            Assert.False(SerialNumber.IsValid("2030900123"));

            Assert.Equal(-1, SerialNumber.Compare("2080900123", "2090000000", false));
            Assert.Equal(1, SerialNumber.Compare("2040050000", "2099000000", false));
            Assert.True(SerialNumber.IsEqualOrOlder("2099000000", "2040050000"));
        }

        [Fact]
        public void SameCounterFromAnotherFactoryIsEqualUnlessFactoryCodeIsObserved()
        {
            Assert.Equal(0, SerialNumber.Compare("1080900123", "2080900123", false));
            Assert.Equal(-1, SerialNumber.Compare("1080900123", "2080900123", true));
        }
    }
}
