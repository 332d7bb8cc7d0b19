using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using Best.Tests.P089_IxnemexMapping;
using Xunit;

namespace Best.Tests.P026_IxnemexLMC320DALROTIX
{
    /// <summary>
    /// The LMC controller libraries (LMC310, LMC311, LMC320, LMC320 DALROTIX) as the programs load
    /// them: the product's extension point locates its generated library by the identity the
    /// product config stored in the context registry.
    /// </summary>
    public class LmcProductLibraryTests
    {
        [Fact]
        public void Lmc310_UnknownPanelGetsNoLibrary()
        {
            var registry = new ContextRegistry();
            registry.SetValue("ControllerManufacturer", "d4bd8d46e0609b6ba04260f62dd3005303e1a39d");
            registry.SetValue("HmiManufacturerAndModelIds", new[] { "HMI999" });

            Assert.Null(new Ixnemex.LMC310.Mapping.MappingLibraryExtensionPoint(registry).GetMappingLibraryFactory());
        }

        [Fact]
        public void Lmc311_ExtensionPointFindsLibraryOfStoredIdentity_UserValueWrittenToRegister()
        {
            var registry = new ContextRegistry();
            registry.SetValue("identity", "0fa6cbb5562e4cb96712a7e3cab53ed56eff8b2f");
            registry.SetValue("applications", new[] { "HMI350TW" });
            using var pair = new MappedPair(registry, new Ixnemex.LMC311.Mapping.MappingLibraryExtensionPoint(registry), "LMC311", "CentralHeat.SupplyMin", "_USER.CentralHeat.SupplyMin");

            Assert.IsType<Ixnemex.LMC311.Mapping.HMI350TW_LMC311LeLocMappingLibrary>(pair.Config.MappingLibrary);
            pair.Parameter.UserValue = 25;
            Assert.Equal(25, pair.Register.UserValue);
        }

        [Fact]
        public void Lmc320_LibraryOfIdentity_WritesParameterToRegister()
        {
            using var pair = new MappedPair(new ContextRegistry(), new LocatedLibrary("891821b144be92b9031f54658fc00876f8d65e99", "BEST"), "LMC320", "Misc.HMI350TUpd", "_USER.Misc.HMI350TUpd");

            Assert.IsType<Ixnemex.LMC320.Mapping.BEST_LMC320LeLocMappingLibrary>(pair.Config.MappingLibrary);
            pair.Parameter.UserValue = 3;
            Assert.Equal(3, pair.Register.UserValue);
        }

        [Fact]
        public void Lmc320Dalrotix_ExtensionPointLeavesThePanelOnlyLibraryToAnother()
        {
            var registry = new ContextRegistry();
            registry.SetValue("hmi.DisplayName", "e5188efbffde2fdc5d16252b21d42cb782c52527");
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
