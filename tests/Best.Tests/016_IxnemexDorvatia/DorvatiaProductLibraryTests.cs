using System;
using System.Collections.Generic;
using Best.Tests.P089_IxnemexMapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Xunit;

namespace Best.Tests.P016_IxnemexDorvatia
{
    /// <summary>
    /// The Dorvatia and Dorvatia A2L libraries as the programs load them: the extension point reads
    /// the identity and applications the product config stored and locates the generated library.
    /// </summary>
    public class DorvatiaProductLibraryTests
    {
        private static ContextRegistry Registry(string identity, params string[] applications)
        {
            var registry = new ContextRegistry();
            registry.SetValue("MappingLibraryIdentity", identity);
            registry.SetValue("Applications", applications);
            return registry;
        }

        private static MappedPair Pair(string identity, Func<IContextRegistry, IMappingLibraryProvisioning> extensionPoint, string registerId)
        {
            var registry = Registry(identity, "BEST");
            return new MappedPair(registry, extensionPoint(registry), "Dorvatia", registerId, "_USER." + registerId);
        }

        [Fact]
        public void Dorvatia_LibraryOfIdentityAndApplications_ShowsRegisterInMinutesAndWritesItBack()
        {
            using var pair = Pair("77903fd9a197605fbb0ca514400ff5d828412a12", r => new Ixnemex.Dorvatia.Mapping.MappingLibraryExtensionPoint(r), "Dorvatia.16437");

            Assert.IsType<Ixnemex.Dorvatia.Mapping.BEST_DorvatiaLeLocMappingLibrary>(pair.Config.MappingLibrary);
            pair.Register.ActualValue = 1800;
            Assert.Equal(30, pair.Parameter.ActualValue);
            pair.Parameter.UserValue = 5;
            Assert.Equal(300, pair.Register.UserValue);
        }

        [Fact]
        public void Dorvatia_SameDeviceFileForOtherApplications_GetsItsOwnLibrary()
        {
            var factory = new Ixnemex.Dorvatia.Mapping.MappingLibraryExtensionPoint(Registry("77903fd9a197605fbb0ca514400ff5d828412a12", "BEST", "SOLDETIX")).GetMappingLibraryFactory();

            Assert.Equal(typeof(Ixnemex.Dorvatia.Mapping.SOLDETIX_BEST_DorvatiaLeLocMappingLibrary), factory.LibraryType);
            Assert.Null(new Ixnemex.Dorvatia.Mapping.MappingLibraryExtensionPoint(Registry("77903fd9a197605fbb0ca514400ff5d828412a12", "OTHER")).GetMappingLibraryFactory());
        }

        [Fact]
        public void DorvatiaA2L_LibraryOfIdentity_ShowsRegisterInMinutesAndWritesItBack()
        {
            using var pair = Pair("e4dac4356d1073a464d69ea7ec1ac3b758fe61c3", r => new Ixnemex.DorvatiaA2L.Mapping.MappingLibraryExtensionPoint(r), "Dorvatia.16437");

            Assert.IsType<Ixnemex.DorvatiaA2L.Mapping.BEST_DorvatiaA2LLeLocMappingLibrary>(pair.Config.MappingLibrary);
            pair.Register.ActualValue = 1800;
            Assert.Equal(30, pair.Parameter.ActualValue);
            pair.Parameter.UserValue = 5;
            Assert.Equal(300, pair.Register.UserValue);
        }

        private static ParameterNumeric Register(string id, double value)
        {
            var parameter = new ParameterNumeric(id, id, null, null, null, null, null, null, 0, 0, false);
            parameter.ActualValue = value;
            return parameter;
        }

        [Fact]
        public void DorvatiaA2L_RecentAlarmEntryReadsCodeDayMonthAndMinutes_MaxCodeMeansEmpty()
        {
            var highPressure = new AlarmType(5, 5, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>> { { AlarmSeverity.Alarm, new List<AlarmTypeCause>() } }, "High pressure", "");
            var unknown = new AlarmType(0, Ixnemex.Alarms.Models.Alarm.UnknownDeviceErrorCode, false, null, "Unknown", "");
            var types = new Dictionary<int, AlarmType> { { 5, highPressure }, { unknown.DeviceErrorCode, unknown } };
            var ids = Register("D116702", 5);
            var entry = new Ixnemex.DorvatiaA2L.DorvatiaRecentAlarm(ids, Register("D116722", 1503), Register("D116742", 90), types);

            entry.Update();
            Assert.Equal("5", entry.Id);
            Assert.True(entry.IsActive);
            Assert.Equal(AlarmSeverity.Alarm, entry.Status);
            Assert.Equal("Mar-15 0130", entry.TimeStamp.ToString(System.Globalization.CultureInfo.InvariantCulture));

            ids.ActualValue = short.MaxValue;
            Assert.Equal("0", entry.Id);
            Assert.False(entry.IsActive);
        }
    }
}
