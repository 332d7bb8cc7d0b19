using System.Collections.Generic;
using Best.Tests.P026_IxnemexLMC320DALROTIX;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;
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

        [Fact]
        public void Dorvatia_LibraryOfIdentityAndApplications_RegisterShownAndWrittenBack()
        {
            var factory = new Ixnemex.Dorvatia.Mapping.MappingLibraryExtensionPoint(Registry("77903fd9a197605fbb0ca514400ff5d828412a12", "BEST")).GetMappingLibraryFactory();

            Assert.Equal(typeof(Ixnemex.Dorvatia.Mapping.BEST_DorvatiaLeLocMappingLibrary), factory.LibraryType);
            Assert.Equal(4, MappingSource.Show(factory, "Dorvatia.16390", 4, "_USER.Dorvatia.16390"));
            Assert.Equal(6, MappingSource.WriteBack(factory, "_USER.Dorvatia.16390", 6, "Dorvatia.16390"));
        }

        [Fact]
        public void Dorvatia_SameDeviceFileForOtherApplications_GetsItsOwnLibrary()
        {
            var factory = new Ixnemex.Dorvatia.Mapping.MappingLibraryExtensionPoint(Registry("77903fd9a197605fbb0ca514400ff5d828412a12", "BEST", "SOLDETIX")).GetMappingLibraryFactory();

            Assert.Equal(typeof(Ixnemex.Dorvatia.Mapping.SOLDETIX_BEST_DorvatiaLeLocMappingLibrary), factory.LibraryType);
            Assert.Null(new Ixnemex.Dorvatia.Mapping.MappingLibraryExtensionPoint(Registry("77903fd9a197605fbb0ca514400ff5d828412a12", "OTHER")).GetMappingLibraryFactory());
        }

        [Fact]
        public void DorvatiaA2L_LibraryOfIdentity_RegisterShownAndWrittenBack()
        {
            var factory = new Ixnemex.DorvatiaA2L.Mapping.MappingLibraryExtensionPoint(Registry("e4dac4356d1073a464d69ea7ec1ac3b758fe61c3", "BEST")).GetMappingLibraryFactory();

            Assert.Equal(typeof(Ixnemex.DorvatiaA2L.Mapping.BEST_DorvatiaA2LLeLocMappingLibrary), factory.LibraryType);
            Assert.Equal(2, MappingSource.Show(factory, "Dorvatia.16393", 2, "_USER.Dorvatia.16393"));
            Assert.Equal(3, MappingSource.WriteBack(factory, "_USER.Dorvatia.16393", 3, "Dorvatia.16393"));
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
