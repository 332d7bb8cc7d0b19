using System.Collections.Generic;
using System.Linq;
using Ixnemex.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using Xunit;

namespace Best.Tests.P091_IxnemexAlarms
{
    public class AlarmManagerTests
    {
        private sealed class AlarmListManager : AlarmManagerBase
        {
            public AlarmListManager(IEnumerable<Parameter> parameters, IList<AlarmGroup> groups, IEnumerable<AlarmType> types)
                : base(parameters, groups, types) { }
        }

        [Fact]
        public void ActiveAndRecentGroupsHoldActiveAndLoggedAlarmsWithTypeAndSeverity()
        {
            var types = new[]
            {
                new AlarmType(12, 12, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>>(), "Low suction pressure", ""),
                new AlarmType(Alarm.UnknownDeviceErrorCode, Alarm.UnknownDeviceErrorCode, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>>(), "Unknown", ""),
            };
            var dictionary = types.ToDictionary(t => t.DeviceErrorCode);
            // Alarm slots as the controllers report them: bit 15 active, bits 10-12 severity, low bits the code.
            var slot1 = new ParameterNumeric("Sys.Alarm1", "Alarm1", null, null, null, null, null, null, 0, 0, true) { ActualValue = 0x8000 | (5 << 10) | 12 };
            var slot2 = new ParameterNumeric("Sys.Alarm2", "Alarm2", null, null, null, null, null, null, 0, 0, true) { ActualValue = (3 << 10) | 12 };
            var groups = new List<AlarmGroup>
            {
                new AlarmGroup(AlarmGroupType.Active, () => "Active", new Alarm[] { new IxnemexAlarmDispCode(slot1, dictionary) }),
                new AlarmGroup(AlarmGroupType.Recent, () => "Recent", new Alarm[] { new IxnemexAlarmDispCode(slot2, dictionary) }),
            };
            using var manager = new AlarmListManager(new[] { slot1, slot2 }, groups, types);
            var changes = 0;
            manager.HasActiveAlarmsChanged += (s, e) => changes++;

            manager.UpdateAlarms();

            Assert.True(manager.HasActiveAlarms);
            Assert.Equal(new[] { true, false }, manager.Alarms.Select(a => a.IsActive));
            Assert.All(manager.Alarms, a => Assert.Equal("12", a.Id));
            Assert.Equal(new[] { AlarmSeverity.AlarmShutDown, AlarmSeverity.Alarm }, manager.Alarms.Select(a => a.InstanceSeverity));
            Assert.Equal("Low suction pressure", manager.Alarms[1].Description);

            slot1.ActualValue = (5 << 10) | 12; // the active alarm goes to the log
            Assert.False(manager.HasActiveAlarms);
            Assert.True(changes >= 2);
            Assert.Equal("N/A", manager.AlarmInfoFormatting.GetAlarmCodeString(null));
        }
    }
}
