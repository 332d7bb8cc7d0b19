using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Xunit;

namespace Best.Tests.P026_IxnemexLMC320DALROTIX
{
    /// <summary>
    /// Device registers and shown parameters as a mapping library reads them: values by id, no
    /// display format.
    /// </summary>
    public class MappingSource : DispatchProxy
    {
        public Dictionary<string, double> Values { get; } = new Dictionary<string, double>();

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            switch (targetMethod.Name)
            {
                case "Get": return Values[(string)args[0]];
                case "GetAsString": return Values[(string)args[0]].ToString(System.Globalization.CultureInfo.InvariantCulture);
                default: return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
            }
        }

        /// <summary>
        /// Creates the library the way the mapping runtime does (through the product's factory) and
        /// runs the mapping method that fills <paramref name="parameterId"/> from the register.
        /// </summary>
        public static double Show(RuntimeMappingLibraryFactory factory, string registerId, double raw, string parameterId)
        {
            var library = CreateLibrary(factory, registerId, raw, parameterId, double.NaN);
            return Run(library, m => m.GetCustomAttributes<ParameterMappingAttribute>(false).Any(a => a.ParameterId == parameterId)
                && m.GetCustomAttributes<MappingRegisterDependencyAttribute>(false).Any(a => a.SourceRegisterId == registerId));
        }

        /// <summary>
        /// Runs the mapping method that writes the register back from the user value of the parameter.
        /// </summary>
        public static double WriteBack(RuntimeMappingLibraryFactory factory, string parameterId, double userValue, string registerId)
        {
            var library = CreateLibrary(factory, registerId, double.NaN, parameterId, userValue);
            return Run(library, m => m.GetCustomAttributes<RegisterMappingAttribute>(false).Any(a => a.RegisterId == registerId)
                && m.GetCustomAttributes<MappingParameterDependencyAttribute>(false).Any(a => a.SourceParameterId == parameterId));
        }

        private static MappingLibrary CreateLibrary(RuntimeMappingLibraryFactory factory, string registerId, double raw, string parameterId, double userValue)
        {
            var register = Create<IRegister>();
            var parameter = Create<IParameter>();
            ((MappingSource)(object)register).Values[registerId] = raw;
            ((MappingSource)(object)parameter).Values[parameterId] = userValue;
            return factory.CreateInstance(Create<IProperty>(), register, parameter);
        }

        private static double Run(MappingLibrary library, Func<MethodInfo, bool> mapping)
        {
            var method = library.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).First(mapping);
            return (double)method.Invoke(library, null);
        }

        private static T Create<T>() => DispatchProxy.Create<T, MappingSource>();
    }

    /// <summary>
    /// The LMC controller libraries (LMC310, LMC311, LMC320, LMC320 DALROTIX) as the programs load
    /// them: the product's extension point locates its generated library by the identity the
    /// product config stored in the context registry.
    /// </summary>
    public class LmcProductLibraryTests
    {
        [Fact]
        public void Lmc310_PanelLibraryShowsRegisterAndWritesUserValueBack()
        {
            var registry = new ContextRegistry();
            registry.SetValue("ControllerManufacturer", "d4bd8d46e0609b6ba04260f62dd3005303e1a39d");
            registry.SetValue("HmiManufacturerAndModelIds", new[] { "HMI350TW" });
            var factory = new Ixnemex.LMC310.Mapping.MappingLibraryExtensionPoint(registry).GetMappingLibraryFactory();

            Assert.Equal(typeof(Ixnemex.LMC310.Mapping.HMI350TW_LMC310LeLocMappingLibrary), factory.LibraryType);
            Assert.Equal(12, MappingSource.Show(factory, "AirFlow.WinterTemp", 12, "_USER.AirFlow.WinterTemp"));
            Assert.Equal(15, MappingSource.WriteBack(factory, "_USER.AirFlow.WinterTemp", 15, "AirFlow.WinterTemp"));
        }

        [Fact]
        public void Lmc310_UnknownPanelGetsNoLibrary()
        {
            var registry = new ContextRegistry();
            registry.SetValue("ControllerManufacturer", "d4bd8d46e0609b6ba04260f62dd3005303e1a39d");
            registry.SetValue("HmiManufacturerAndModelIds", new[] { "HMI999" });

            Assert.Null(new Ixnemex.LMC310.Mapping.MappingLibraryExtensionPoint(registry).GetMappingLibraryFactory());
        }

        [Fact]
        public void Lmc311_ExtensionPointFindsLibraryOfStoredIdentity_RegisterShownAndWrittenBack()
        {
            var registry = new ContextRegistry();
            registry.SetValue("identity", "0fa6cbb5562e4cb96712a7e3cab53ed56eff8b2f");
            registry.SetValue("applications", new[] { "HMI350TW" });
            var factory = new Ixnemex.LMC311.Mapping.MappingLibraryExtensionPoint(registry).GetMappingLibraryFactory();

            Assert.Equal(typeof(Ixnemex.LMC311.Mapping.HMI350TW_LMC311LeLocMappingLibrary), factory.LibraryType);
            Assert.Equal(21, MappingSource.Show(factory, "CentralHeat.SupplyMin", 21, "_USER.CentralHeat.SupplyMin"));
            Assert.Equal(25, MappingSource.WriteBack(factory, "_USER.CentralHeat.SupplyMin", 25, "CentralHeat.SupplyMin"));
        }

        [Fact]
        public void Lmc320_LocatorFindsExportLibraryOfIdentity_WritesParameterToRegister()
        {
            var type = MappingLibraryLocator.FindMappingLibrary("891821b144be92b9031f54658fc00876f8d65e99", new[] { "BEST" });
            var factory = new RuntimeMappingLibraryFactory(type, (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, type));

            Assert.Equal(typeof(Ixnemex.LMC320.Mapping.BEST_LMC320LeLocMappingLibrary), type);
            Assert.Equal(3, MappingSource.WriteBack(factory, "_USER.Misc.HMI350TUpd", 3, "Misc.HMI350TUpd"));
        }

        [Fact]
        public void Lmc320Dalrotix_ExtensionPointTakesOnlyItsPanelLibrary()
        {
            var registry = new ContextRegistry();
            registry.SetValue("hmi.DisplayName", "e5188efbffde2fdc5d16252b21d42cb782c52527");
            registry.SetValue("extensionPackageEngine.Packages", new[] { "BEST", "HMI350TW" });
            var factory = new Ixnemex.LMC320DALROTIX.Mapping.MappingLibraryExtensionPoint(registry).GetMappingLibraryFactory();

            Assert.Equal(typeof(Ixnemex.LMC320DALROTIX.Mapping.BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary), factory.LibraryType);
            Assert.Equal(1, MappingSource.Show(factory, "Output.Compressor1", 1, "_USER.Output.Compressor1"));
            Assert.Equal(0, MappingSource.WriteBack(factory, "_USER.Output.Compressor1", 0, "Output.Compressor1"));

            // The panel-only library of the same device file is left to another extension point.
            registry.SetValue("extensionPackageEngine.Packages", new[] { "HMI350TW" });
            Assert.Null(new Ixnemex.LMC320DALROTIX.Mapping.MappingLibraryExtensionPoint(registry).GetMappingLibraryFactory());
        }

        private static ParameterNumeric Numeric(string id, double value)
        {
            var parameter = new ParameterNumeric(id, id, null, null, null, null, null, null, 0, 0, false);
            parameter.ActualValue = value;
            return parameter;
        }

        private static AlarmType Type(int alarmTypeId, int deviceErrorCode) =>
            new AlarmType(alarmTypeId, deviceErrorCode, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>> { { AlarmSeverity.Alarm, new List<AlarmTypeCause>() } }, "Alarm " + deviceErrorCode, "");

        [Fact]
        public void Lmc320Dalrotix_AlarmListDecodesUnitStatusWord()
        {
            var statuses = Enumerable.Range(1, 6).Select(i => Numeric($"LMC_{i}.L0_ALARM_STATUS", 0)).ToArray();
            var highPressure = Type(5, 5);
            var manager = new Ixnemex.LMC320DALROTIX.Alarms.AlarmManager(statuses, new[] { highPressure, Type(Alarm.UnknownDeviceErrorCode, Alarm.UnknownDeviceErrorCode) }, Ixnemex.Core.Properties.Resources.ResourceManager);

            // Bit 15 active, bits 10-12 severity 3 (alarm), low bits the device error code 5.
            statuses[1].ActualValue = 0x8C05;
            Assert.True(manager.Alarms[1].IsActive);
            Assert.Same(highPressure, manager.Alarms[1].AlarmType);
            Assert.Equal(AlarmSeverity.Alarm, manager.Alarms[1].Status);
            Assert.Equal("5", manager.Alarms[1].Id);

            statuses[1].ActualValue = 0x0C05;
            Assert.False(manager.HasActiveAlarms);
        }

        [Fact]
        public void Lmc310_OemAlarmRaisedWithItsErrorCodeAndLimit()
        {
            var parameters = new List<Parameter> { Numeric("DEVICE.TEMPERATURES.TEMPERATURE", 21) };
            foreach (var i in Enumerable.Range(1, 3))
                parameters.AddRange(new[] { Numeric($"ALARM.OEM{i}.ACTIVE", 0), Numeric($"ALARM.OEM{i}.LIMIT", 0), Numeric($"ALARM.OEM{i}.ERROR_CODE", 0) });
            var overTemperature = Type(1, 12);
            var manager = new Ixnemex.LMC310.Alarms.OEMAlarmManager(parameters, new[] { overTemperature, Type(2, Alarm.UnknownDeviceErrorCode) });

            ((ParameterNumeric)parameters.Single(p => p.Id == "ALARM.OEM2.LIMIT")).ActualValue = 30;
            ((ParameterNumeric)parameters.Single(p => p.Id == "ALARM.OEM2.ERROR_CODE")).ActualValue = 12;
            Assert.False(manager.HasActiveAlarms);
            ((ParameterNumeric)parameters.Single(p => p.Id == "ALARM.OEM2.ACTIVE")).ActualValue = 1;

            var alarm = manager.Alarms.Single(a => a.IsActive);
            Assert.Same(overTemperature, alarm.AlarmType);
            Assert.Equal("30", alarm.Value);
            Assert.Equal("12", overTemperature.Id);
        }
    }
}
