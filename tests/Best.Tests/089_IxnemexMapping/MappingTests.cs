using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Xunit;

namespace Best.Tests.P089_IxnemexMapping
{
    /// <summary>
    /// A mapping library as the products write them: device registers in tenths, parameters in units.
    /// </summary>
    public class DemoMappingLibrary : MappingLibrary
    {
        public DemoMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter) { }

        [ParameterMapping("Temperature", ItemProperty.ActualValue)]
        [MappingRegisterDependency("TempRaw", ItemProperty.ActualValue)]
        public double MapParameter_Temperature() => Register.GetActual("TempRaw") / 10.0;

        [ParameterMapping("SetPoint", ItemProperty.MinimumValue, ItemProperty.MaximumValue)]
        [MappingRegisterDependency("SetPointRaw", ItemProperty.UnDefined)]
        public double MapParameter_SetPointLimits() =>
            (Property.Current == ItemProperty.MinimumValue ? Register.GetMinimum("SetPointRaw") : Register.GetMaximum("SetPointRaw")) / 10.0;

        [RegisterMapping("SetPointRaw")]
        [MappingParameterDependency("SetPoint", ItemProperty.UserValue)]
        public double MapRegister_SetPointRaw() => Parameter.GetUser("SetPoint") * 10.0;
    }

    public class MappingTests
    {
        private sealed class Provisioning : IMappingLibraryProvisioning
        {
            public bool AutomapDirect { get; set; }
            public string[] AutomapDirectParameterPrefixes { get; set; }
            public RuntimeMappingLibraryFactory GetMappingLibraryFactory() => RuntimeMappingLibraryFactory.CreateFactory<DemoMappingLibrary>();
        }

        private sealed class RegisterSource : RegisterNumeric
        {
            public RegisterSource(string id, RegisterFlags flags, double? actual, double? min, double? max)
                : base(new RegisterInfoNumeric(id, id, flags, DataType.int16, null, null, 1, null, WriteConditionType.Always, null),
                      true, null, true, null, actual, null, min, max) { }
        }

        // The mapping selects by the exact model type, so the register is a plain RegisterNumeric (copied).
        private static RegisterNumeric NewRegister(string id, RegisterFlags flags, double? actual = null, double? min = null, double? max = null) =>
            new RegisterNumeric(new RegisterSource(id, flags, actual, min, max));

        private static ParameterNumeric NewParameter(string id) => new ParameterNumeric(id, id, null, null, null, null, null, null, 0, 0, false);

        private static ParameterManager Start(bool automap, Register[] registers, Parameter[] parameters)
        {
            var config = new MappingConfig("Demo", new ContextRegistry(), new Provisioning { AutomapDirect = automap }, parameters, registers);
            var manager = new ParameterManager(config, new View[0], parameters, registers, null, null, 0, null, null) { Invoker = a => a() };
            // As the products start it: events off while loading, on again runs the full mapping.
            manager.DisableMappingEvents();
            manager.EnableMappingEvents();
            return manager;
        }

        [Fact]
        public void RegistersMapToParametersAndUserValuesBackToRegisters_OutOfRangeIsFlagged()
        {
            var tempRaw = NewRegister("TempRaw", RegisterFlags.DeviceReadOnly, 215);
            var setPointRaw = NewRegister("SetPointRaw", RegisterFlags.None, null, 0, 500);
            var temperature = NewParameter("Temperature");
            var setPoint = NewParameter("SetPoint");
            using var manager = Start(false, new Register[] { tempRaw, setPointRaw }, new Parameter[] { temperature, setPoint });

            Assert.Equal(21.5, temperature.ActualValue);
            Assert.Equal(0, setPoint.MinValue);
            Assert.Equal(50, setPoint.MaxValue);

            tempRaw.ActualValue = 230;
            Assert.Equal(23, temperature.ActualValue);

            setPoint.UserValue = 42;
            Assert.Equal(420, setPointRaw.UserValue);
            Assert.Equal(Parameter.ValueError.Ok, setPoint.UserValueError);

            setPoint.UserValue = 60;
            Assert.Equal(Parameter.ValueError.OutOfRangeMinMax, setPoint.UserValueError);
        }

        [Fact]
        public void DirectAutomapCopiesRegisterOfSameIdAndWritesUserValueBack()
        {
            var fanRaw = NewRegister("Fan", RegisterFlags.None, 40, 0, 100);
            var fan = NewParameter("Fan");
            using var manager = Start(true, new Register[] { fanRaw }, new Parameter[] { fan });

            Assert.Equal(40, fan.ActualValue);
            Assert.Equal(100, fan.MaxValue);

            fan.UserValue = 70;
            Assert.Equal(70, fanRaw.UserValue);
        }
    }
}
