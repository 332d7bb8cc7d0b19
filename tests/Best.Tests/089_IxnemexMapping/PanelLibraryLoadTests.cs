using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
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
        private sealed class RegisterSource : RegisterNumeric
        {
            public RegisterSource(string id)
                : base(new RegisterInfoNumeric(id, id, RegisterFlags.None, DataType.int16, null, null, 1, null, WriteConditionType.Always, null),
                      true, null, true, null, 1, null, 0, 100) { }
        }

        private static (MappingConfig config, ParameterNumeric parameter, RegisterNumeric register) Load(
            IContextRegistry registry, IMappingLibraryProvisioning provisioning, string product, string parameterId, string registerId)
        {
            var register = new RegisterNumeric(new RegisterSource(registerId));
            var parameter = new ParameterNumeric(parameterId, parameterId, null, null, null, null, null, null, 0, 0, false);
            var config = new MappingConfig(product, registry, provisioning, new Parameter[] { parameter }, new Register[] { register });
            return (config, parameter, register);
        }

        private static void AssertRegisterReachesParameter(MappingConfig config, ParameterNumeric parameter, RegisterNumeric register)
        {
            using var manager = new ParameterManager(config, new View[0], new Parameter[] { parameter }, new Register[] { register }, null, null, 0, null, null) { Invoker = a => a() };
            manager.DisableMappingEvents();
            manager.EnableMappingEvents();
            register.ActualValue = 55;
            Assert.Equal(55, parameter.ActualValue);
        }

        [Fact]
        public void Lmc310Hmi350tw_LoadsAndMaps()
        {
            var registry = new ContextRegistry();
            registry.SetValue("ControllerManufacturer", "d4bd8d46e0609b6ba04260f62dd3005303e1a39d");
            registry.SetValue("HmiManufacturerAndModelIds", new[] { "BEST", "HMI350TW" });
            var (config, parameter, register) = Load(registry, new Ixnemex.LMC310.Mapping.MappingLibraryExtensionPoint(registry), "LMC310", "_USER.Output.AirFlap", "Output.AirFlap");

            Assert.IsType<Ixnemex.LMC310.Mapping.BEST_HMI350TW_LMC310LeLocMappingLibrary>(config.MappingLibrary);
            AssertRegisterReachesParameter(config, parameter, register);
        }

        [Fact]
        public void Lmc320DalrotixHmi350tw_LoadsAndMaps()
        {
            var registry = new ContextRegistry();
            registry.SetValue("hmi.DisplayName", "e5188efbffde2fdc5d16252b21d42cb782c52527");
            registry.SetValue("extensionPackageEngine.Packages", new[] { "BEST", "HMI350TW" });
            var (config, parameter, register) = Load(registry, new Ixnemex.LMC320DALROTIX.Mapping.MappingLibraryExtensionPoint(registry), "LMC320DALROTIX", "_USER.Pressure.Psuc", "Pressure.Psuc");

            Assert.IsType<Ixnemex.LMC320DALROTIX.Mapping.BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary>(config.MappingLibrary);
            AssertRegisterReachesParameter(config, parameter, register);
        }
    }
}
