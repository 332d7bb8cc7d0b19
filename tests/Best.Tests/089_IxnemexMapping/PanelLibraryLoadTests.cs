using Ixnemex.Core.Models;
using Xunit;

namespace Best.Tests.P089_IxnemexMapping
{
    /// <summary>
    /// The HMI350TW panel libraries of LMC310 and LMC320 DALROTIX, whose split files repeated
    /// the same mappings in another version, load through MappingConfig as the programs start
    /// them: no property of a parameter has two mappings, and a register value reaches its
    /// parameter.
    /// </summary>
    public class PanelLibraryLoadTests
    {
        private static void AssertRegisterReachesParameter(MappedPair pair)
        {
            pair.Register.ActualValue = 55;
            Assert.Equal(55, pair.Parameter.ActualValue);
        }

        [Fact]
        public void Lmc310Hmi350tw_LoadsAndMaps()
        {
            var registry = new ContextRegistry();
            registry.SetValue("ControllerManufacturer", "d4bd8d46e0609b6ba04260f62dd3005303e1a39d");
            registry.SetValue("HmiManufacturerAndModelIds", new[] { "BEST", "HMI350TW" });
            using var pair = new MappedPair(registry, new Ixnemex.LMC310.Mapping.MappingLibraryExtensionPoint(registry), "LMC310", "Output.AirFlap", "_USER.Output.AirFlap");

            Assert.IsType<Ixnemex.LMC310.Mapping.BEST_HMI350TW_LMC310LeLocMappingLibrary>(pair.Config.MappingLibrary);
            AssertRegisterReachesParameter(pair);
        }

        [Fact]
        public void Lmc320DalrotixHmi350tw_LoadsAndMaps()
        {
            var registry = new ContextRegistry();
            registry.SetValue("hmi.DisplayName", "e5188efbffde2fdc5d16252b21d42cb782c52527");
            registry.SetValue("extensionPackageEngine.Packages", new[] { "BEST", "HMI350TW" });
            using var pair = new MappedPair(registry, new Ixnemex.LMC320DALROTIX.Mapping.MappingLibraryExtensionPoint(registry), "LMC320DALROTIX", "Pressure.Psuc", "_USER.Pressure.Psuc");

            Assert.IsType<Ixnemex.LMC320DALROTIX.Mapping.BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary>(pair.Config.MappingLibrary);
            AssertRegisterReachesParameter(pair);
        }
    }
}
