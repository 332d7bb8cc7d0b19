using Best.Tests.P089_IxnemexMapping;
using Ixnemex.Core.Models;
using Xunit;

namespace Best.Tests.P032_IxnemexVARIPACK
{
    /// <summary>
    /// The VARIPACK and VARIPACK2 libraries as the programs load them: the extension point reads
    /// the identity and applications the product config stored and locates the library.
    /// </summary>
    public class VaripackProductLibraryTests
    {
        [Fact]
        public void Varipack_LibraryOfElementsHashAndApplications_ShowsRegisterAndWritesItBack()
        {
            var registry = new ContextRegistry();
            registry.SetValue("ElementsHash", "2365766867673853a5de71089fb4bbb1dcf64cab");
            registry.SetValue("AvailableApplications", new[] { "BEST" });

            // The library's read-only values (850 on) are shown; the settings (798) are written back.
            using var shown = new MappedPair(registry, new Ixnemex.VARIPACK.Mapping.MappingLibraryExtensionPoint(registry), "VARIPACK", "VariPack.850", "_USER.VariPack.850");
            using var setting = new MappedPair(registry, new Ixnemex.VARIPACK.Mapping.MappingLibraryExtensionPoint(registry), "VARIPACK", "VariPack.798", "_USER.VariPack.798");

            Assert.IsType<Ixnemex.VARIPACK.Mapping.BEST_VARIPACKLeLocMappingLibrary>(shown.Config.MappingLibrary);
            shown.Register.ActualValue = 42;
            Assert.Equal(42, shown.Parameter.ActualValue);
            setting.Parameter.UserValue = 7;
            Assert.Equal(7, setting.Register.UserValue);
        }

        [Fact]
        public void Varipack_UnknownApplications_NoLibrary()
        {
            var registry = new ContextRegistry();
            registry.SetValue("ElementsHash", "2365766867673853a5de71089fb4bbb1dcf64cab");
            registry.SetValue("AvailableApplications", new[] { "OTHER" });

            Assert.Null(new Ixnemex.VARIPACK.Mapping.MappingLibraryExtensionPoint(registry).GetMappingLibraryFactory());
        }
    }
}

namespace Best.Tests.P032_IxnemexVARIPACK
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using Ixnemex.Datalog;

    /// <summary>
    /// Live log and its decoratee: keeps the alarm values the decorator posts.
    /// </summary>
    public class LivelogRecorder : DispatchProxy
    {
        public List<DatalogAlarm> Alarms { get; } = new List<DatalogAlarm>();

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (args.Length == 2 && args[0] is IEnumerable<(string name, LoggedValue value)> items)
            {
                Alarms.AddRange(items.Select(i => (DatalogAlarm)i.value.Value));
            }
            return targetMethod.ReturnType == typeof(Task) ? Task.CompletedTask
                : targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
        }
    }

    public class VaripackAlarmDetectionTests
    {
        [Fact]
        public async Task GeneratorErrorBits_PostInitialSetOnConnect_AndUnsetWhenCleared()
        {
            var lowPressure = new AlarmType(3, 3, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>>(), "Low pressure", "");
            var recorder = DispatchProxy.Create<ILivelogDecoratee, LivelogRecorder>();
            var decorator = new Ixnemex.VARIPACK.Datalog.LivelogVaripackAlarmDetectionDecorator(DispatchProxy.Create<ILivelog, LivelogRecorder>(), recorder, new[] { lowPressure });
            var time = new DateTime(2024, 1, 1);

            // Code 3 is bit 2 of the low alarm register; nothing is posted before all four registers reported.
            await decorator.PostAsync(new TemporalNamedValue("GenAlarmErrorCode_1_16", 4u, time));
            await decorator.PostAsync(new TemporalNamedValue("GenAlarmErrorCode_17_32", 0u, time));
            await decorator.PostAsync(new TemporalNamedValue("GenWarningErrorCode_1_16", 4u, time));
            Assert.Empty(((LivelogRecorder)(object)recorder).Alarms);
            await decorator.PostAsync(new TemporalNamedValue("GenWarningErrorCode_17_32", 0u, time));

            var set = Assert.Single(((LivelogRecorder)(object)recorder).Alarms);
            Assert.Equal((3, AlarmSeverity.Alarm, DatalogAlarmAction.InitialSet), (set.DeviceErrorCode.Value, set.Severity, set.Action));

            await decorator.PostAsync(new TemporalNamedValue("GenAlarmErrorCode_1_16", 0u, time.AddMinutes(1), true));
            var alarms = ((LivelogRecorder)(object)recorder).Alarms;
            Assert.Equal(3, alarms.Count);
            Assert.Equal((AlarmSeverity.Alarm, DatalogAlarmAction.Unset), (alarms[1].Severity, alarms[1].Action));
            Assert.Equal((AlarmSeverity.Warning, DatalogAlarmAction.Set), (alarms[2].Severity, alarms[2].Action));
        }
    }
}
