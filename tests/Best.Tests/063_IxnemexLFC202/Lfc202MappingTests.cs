using Ixnemex.LFC202.Mapping;
using Ixnemex.Core.Models;
using Best.Tests.P089_IxnemexMapping;
using Xunit;

namespace Best.Tests.P063_IxnemexLFC202
{
    /// <summary>
    /// The LFC202 mapping library as its extension point loads it: located by the LeLoc identity
    /// and the installed applications, then run by the mapping handler.
    /// </summary>
    public class Lfc202MappingTests
    {
        [Fact]
        public void BestLibrary_IsFoundByItsIdentity_WritesAUserValueToItsRegister()
        {
            using var pair = new MappedPair(new ContextRegistry(), new LocatedLibrary("9258fe48c28f19e343e2fa031d384e37055adc68", "BEST"), "LFC202", "AlarmStatus.Alarm6", "_USER.AlarmStatus.Alarm6");

            Assert.IsType<BEST_LFC202LeLocMappingLibrary>(pair.Config.MappingLibrary);
            pair.Parameter.UserValue = 1;
            Assert.Equal(1, pair.Register.UserValue);
        }
    }
}
