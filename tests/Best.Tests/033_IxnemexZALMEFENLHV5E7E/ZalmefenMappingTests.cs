using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.ZALMEFEN.LHV5E7E;
using Ixnemex.ZALMEFEN.LHV6;
using Xunit;

namespace Best.Tests.P033_IxnemexZALMEFENLHV5E7E
{
    /// <summary>
    /// The ZALMEFEN condensing unit libraries (LHV5E7E and LHV6), located through each product's
    /// provisioning from the identity its product configuration stores.
    /// </summary>
    public class ZalmefenMappingTests
    {
        [Fact]
        public void Lhv5e7e_SuctionModeEnablesGroup_UserOverActual_DefaultWhenUnknown()
        {
            var context = new ContextRegistry();
            context.SetValue(ContextKeys.TargetPlatformFamily, "217b8068f57d16c4170df5f02ff10990465892d9");
            context.SetValue(ContextKeys.MappingPlatformFamilies, new[] { "BEST" });
            var values = new Dictionary<string, object>();
            var library = (BEST_ZALMEFENLHV5E7ELeLocMappingLibrary)MappingHost.Load(
                new Ixnemex.ZALMEFEN.LHV5E7E.MappingLibraryExtensionPoint(context), values, () => ItemProperty.ActualValue);

            values["GetUserOrActual:LiqDet.SucMode"] = 1.0;
            Assert.Equal(1.0, library.SuctionModeEnabled());

            values["GetUserOrActual:LiqDet.SucMode"] = 2.0;
            Assert.Equal(0.0, library.SuctionModeEnabled());

            values["GetUserOrActual:LiqDet.SucMode"] = double.NaN;
            values["GetDefault:LiqDet.SucMode"] = 1.0;
            Assert.Equal(1.0, library.SuctionModeEnabled());
        }

        [Fact]
        public void Lhv6_DateRegistersMapToDateAndBack_InvalidDateIsNaN()
        {
            var context = new ContextRegistry();
            context.SetValue(RegistryConstants.KEY_MAPPING_LIBRARY_ALIAS, "be9b66d948f307c214d0cc3d6438c74318476f05");
            context.SetValue(RegistryConstants.KEY_MAPPING_LOCALIZATION, new[] { "BEST" });
            var values = new Dictionary<string, object> { ["Get:Time.Year"] = 2024.0, ["Get:Time.Month"] = 3.0, ["Get:Time.Day"] = 9.0 };
            var library = (BEST_ZALMEFENLHV6LeLocMappingLibrary)MappingHost.Load(
                new Ixnemex.ZALMEFEN.LHV6.MappingLibraryExtensionPoint(context), values, () => ItemProperty.ActualValue);

            var date = library.MapParameter_ZALMEFEN_USER_Date();
            Assert.Equal(new DateTime(2024, 3, 9).Ticks, date);

            values["Get:_USER.Date"] = date;
            Assert.Equal(2024.0, library.MapRegister_ZALMEFEN_Time_Year());
            Assert.Equal(3.0, library.MapRegister_ZALMEFEN_Time_Month());
            Assert.Equal(9.0, library.MapRegister_ZALMEFEN_Time_Day());

            values["Get:Time.Month"] = 13.0;
            Assert.True(double.IsNaN(library.MapParameter_ZALMEFEN_USER_Date()));
        }

        [Fact]
        public void Lhv6_NewRefrigerantIsValidOnThreePartFirmwareVersion219()
        {
            var context = new ContextRegistry();
            context.SetValue(RegistryConstants.KEY_MAPPING_LIBRARY_ALIAS, "be9b66d948f307c214d0cc3d6438c74318476f05");
            context.SetValue(RegistryConstants.KEY_MAPPING_LOCALIZATION, new[] { "BEST" });
            var values = new Dictionary<string, object> { ["GetActualAsString:Info.AppVersion"] = "2.1.9", ["GetUser:_USER.Control.RFGtype"] = 9.0 };
            var library = (BEST_ZALMEFENLHV6LeLocMappingLibrary)MappingHost.Load(
                new Ixnemex.ZALMEFEN.LHV6.MappingLibraryExtensionPoint(context), values, () => ItemProperty.ActualValue);

            Assert.Equal(1.0, library.RefrigerantFirmwareCheck());
        }

        private static RegisterNumeric Clock(string id, double value)
        {
            var register = new RegisterNumeric(id, id, DataType.uint16, null, 1, false, false, false, true, false, false,
                null, null, null, null, null, null, WriteConditionType.Always);
            register.ActualValue = value;
            return register;
        }

        [Fact]
        public void Lhv5e7e_DeviceClockWithAnImpossibleDate_IsNoDateTime()
        {
            var registers = new[] { Clock("YEAR", 2024), Clock("MONTH", 4), Clock("DAY", 31), Clock("HOUR", 12), Clock("MINUTE", 0), Clock("SECOND", 0) };

            Assert.Null(new Ixnemex.ZALMEFEN.LHV5E7E.Device.DateTimeHandling().GetDeviceDateTime(registers, true));
        }

        private sealed class KeyResources : ResourceManager
        {
            public override string GetString(string name) => name;
        }

        private static ParameterNumeric Numeric(string id) => new ParameterNumeric(id, id, null, null, null, null, null, null, 0, 0, false);

        private static (Ixnemex.ZALMEFEN.LHV5E7E.Alarms.AlarmManager, ParameterNumeric[]) AlarmManager(double limit1)
        {
            var limits = Enumerable.Range(1, 3).Select(n => Numeric($"Parameters.SL{n}.Limit")).ToArray();
            limits[0].ActualValue = limit1;
            var parameters = Enumerable.Range(1, 16).Select(n => Numeric($"Parameters.Sys.Alarm{n}"))
                .Concat(Enumerable.Range(1, 3).SelectMany(s => Enumerable.Range(1, 3).Select(n => Numeric($"Parameters.SL{s}.Alarm{n}"))))
                .Concat(limits).Cast<Parameter>().ToArray();
            return (new Ixnemex.ZALMEFEN.LHV5E7E.Alarms.AlarmManager(parameters, new AlarmType[0], new KeyResources()), limits);
        }

        [Fact]
        public void Lhv5e7e_OperationalBehaviourChart_EvaporationPressureIsNotDrawnFromTheAlarmLog()
        {
            var graph = new Ixnemex.ZALMEFEN.LHV5E7E.Graph.OperationalBehaviorGraph();

            var evaporationPressure = Assert.Single(graph.GraphElements, e => e.TextId == "EVAPORATIONPRESS");
            var alarms = Assert.Single(graph.GraphElements.OfType<Ixnemex.Graph.Model.GraphSeries>(), e => e.TextId == "REFRIGERATING_VALUE");
            Assert.NotEqual(alarms.ParameterId, evaporationPressure.ParameterId);
        }

        [Fact]
        public void Lhv5e7e_CompressorAlarmGroupFollowsItsOwnLimit()
        {
            // A limit set before the manager starts shows its compressor group at once.
            var (first, firstLimits) = AlarmManager(5);
            Assert.True(first.AlarmGroups[1].Visible);

            // A second manager leaves the first one's groups to the first one's limits.
            var (second, _) = AlarmManager(0);
            firstLimits[1].ActualValue = 7;
            Assert.True(first.AlarmGroups[2].Visible);
            Assert.False(second.AlarmGroups[2].Visible);
        }
    }
}
