using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Xunit;

namespace Best.Tests.P089_IxnemexMapping
{
    /// <summary>
    /// A generated product library (LMC310, panel app BEST) run by the mapping handler as the
    /// programs start it: the product's extension point finds the library by the identity stored
    /// in the context registry, the parameter manager raises the mappings on each change.
    /// </summary>
    public class ProductLibraryHandlerTests
    {
        private sealed class RegisterSource : RegisterNumeric
        {
            public RegisterSource(string id, double? actual, double? min, double? max)
                : base(new RegisterInfoNumeric(id, id, RegisterFlags.None, DataType.int16, null, null, 1, null, WriteConditionType.Always, null),
                      true, null, true, null, actual, null, min, max) { }
        }

        [Fact]
        public void Lmc310_RegisterReachesParameter_UserValueWrittenToRegister_OutOfRangeFlagged()
        {
            var registry = new ContextRegistry();
            registry.SetValue("ControllerManufacturer", "d4bd8d46e0609b6ba04260f62dd3005303e1a39d");
            registry.SetValue("HmiManufacturerAndModelIds", new[] { "BEST" });
            var provisioning = new Ixnemex.LMC310.Mapping.MappingLibraryExtensionPoint(registry);
            var register = new RegisterNumeric(new RegisterSource("Output.AirFlap", 40, 0, 100));
            var parameter = new ParameterNumeric("_USER.Output.AirFlap", "_USER.Output.AirFlap", null, null, null, null, null, null, 0, 0, false);
            var parameters = new Parameter[] { parameter };
            var registers = new Register[] { register };
            var config = new MappingConfig("LMC310", registry, provisioning, parameters, registers);
            using var manager = new ParameterManager(config, new View[0], parameters, registers, null, null, 0, null, null) { Invoker = a => a() };
            manager.DisableMappingEvents();
            manager.EnableMappingEvents();

            Assert.IsType<Ixnemex.LMC310.Mapping.BEST_LMC310LeLocMappingLibrary>(config.MappingLibrary);
            Assert.Equal(40, parameter.ActualValue);
            Assert.Equal(100, parameter.MaxValue);

            register.ActualValue = 55;
            Assert.Equal(55, parameter.ActualValue);
            register.MaxValue = 120;
            Assert.Equal(120, parameter.MaxValue);

            parameter.UserValue = 70;
            Assert.Equal(70, register.UserValue);
            Assert.Equal(Parameter.ValueError.Ok, parameter.UserValueError);

            parameter.UserValue = 150;
            Assert.Equal(Parameter.ValueError.OutOfRangeMinMax, parameter.UserValueError);
        }
    }
}
