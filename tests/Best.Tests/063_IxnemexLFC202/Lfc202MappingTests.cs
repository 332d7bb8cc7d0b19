using Ixnemex.LFC202.Mapping;
using Ixnemex.Mapping.Mapping;
using Best.Tests.P026_IxnemexLMC320DALROTIX;
using Xunit;

namespace Best.Tests.P063_IxnemexLFC202
{
    /// <summary>
    /// The LFC202 mapping library as its extension point loads it: located by the LeLoc identity
    /// and the installed applications, then created through a runtime factory.
    /// </summary>
    public class Lfc202MappingTests
    {
        [Fact]
        public void BestLibrary_IsFoundByItsIdentity_ShowsASpeedAndWritesASetpointBack()
        {
            var libraryType = MappingLibraryLocator.FindMappingLibrary("9258fe48c28f19e343e2fa031d384e37055adc68", new[] { "BEST" });
            Assert.Equal(typeof(BEST_LFC202LeLocMappingLibrary), libraryType);

            // Built the way MappingLibraryExtensionPoint.GetMappingLibraryFactory builds it.
            var factory = new RuntimeMappingLibraryFactory(libraryType,
                (registerEnum, parameterEnum) => MappingDependencyHelper.BuildMappingDependencies(registerEnum, parameterEnum, libraryType), null);

            Assert.Equal(1300, MappingSource.Show(factory, "ApplStatus.SpdSetpoint", 1300, "_USER.ApplStatus.SpdSetpoint"));
            Assert.Equal(2600, MappingSource.WriteBack(factory, "_USER.SetpointCfg.SetpointMax", 2600, "SetpointCfg.SetpointMax"));
        }
    }
}
