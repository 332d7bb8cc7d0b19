using Best.Tests.P089_IxnemexMapping;
using Ixnemex.Core.Models;
using Xunit;

namespace Best.Tests.P088_Ixnemex
{
    /// <summary>
    /// The VARIPACK2 library as the programs load it: the extension point reads the identity and
    /// applications the product config stored and locates the library.
    /// </summary>
    public class Varipack2ProductLibraryTests
    {
        [Fact]
        public void Varipack2_LibraryOfLelocIdentity_ShowsRunStatusAndWritesSettingToRegister()
        {
            var registry = new ContextRegistry();
            registry.SetValue("LelocLibraryIdentity", "c63c29fc12df54830c3e524187ae06b8e17f3966");
            registry.SetValue("ContextRegApplications", new[] { "BEST" });

            using var run = new MappedPair(registry, new Ixnemex.VARIPACK2.Mapping.MappingLibraryExtensionPoint(registry), "VARIPACK2", "DriveStatus.00", "DeviceRun");
            using var setting = new MappedPair(registry, new Ixnemex.VARIPACK2.Mapping.MappingLibraryExtensionPoint(registry), "VARIPACK2", "P3.P3-07", "P3-07");

            Assert.IsType<Ixnemex.VARIPACK2.Mapping.BEST_VARIPACK2LeLocMappingLibrary>(run.Config.MappingLibrary);
            run.Register.ActualValue = 1;
            Assert.Equal(1, run.Parameter.ActualValue);
            setting.Parameter.UserValue = 50;
            Assert.Equal(50, setting.Register.UserValue);
        }
    }
}
