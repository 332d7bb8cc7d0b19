using System.Collections.Generic;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using Xunit;

namespace Best.Tests.P091_IxnemexAlarms
{
    public class AlarmModelTests
    {
        private static Dictionary<int, AlarmType> Types() => new Dictionary<int, AlarmType>
        {
            [5] = new AlarmType(2005, 5, true,
                new Dictionary<AlarmSeverity, List<AlarmTypeCause>> { [AlarmSeverity.AlarmCutBack] = new List<AlarmTypeCause>() },
                "High discharge pressure", "Check the condenser"),
            [Alarm.UnknownDeviceErrorCode] = new AlarmType(9999, Alarm.UnknownDeviceErrorCode, true,
                new Dictionary<AlarmSeverity, List<AlarmTypeCause>>(), "Unknown alarm", ""),
        };

        private static ParameterNumeric StatusParameter(int status) =>
            new ParameterNumeric("BA1", "BA1", null, null, null, null, null, null, 0, 0, false) { ActualValue = status };

        [Fact]
        public void DeviceStatusWordGivesActiveAlarmWithTypeAndSeverity_AndClearingItDeactivates()
        {
            var parameter = StatusParameter(0x8C05); // active bit 15, severity 3, device error code 5
            var alarm = new IxnemexAlarmIndexed(parameter, Types());

            alarm.Update();

            Assert.True(alarm.IsActive);
            Assert.Equal("20.5", alarm.Id);
            Assert.Equal("High discharge pressure", alarm.Description);
            Assert.Equal(AlarmSeverity.AlarmCutBack, alarm.InstanceSeverity);

            parameter.ActualValue = 0x0C05; // same alarm, no longer active: the change updates the alarm
            Assert.False(alarm.IsActive);
            Assert.Equal("20.5", alarm.Id);
        }

        [Fact]
        public void UnknownDeviceErrorCodeKeepsItsNumberAsIdWithTheCatchAllType()
        {
            var alarm = new IxnemexAlarmIndexed(StatusParameter(0x8807), Types());

            alarm.Update();

            Assert.True(alarm.IsActive);
            Assert.Equal("7", alarm.Id);
            Assert.Equal("Unknown alarm", alarm.Description);
            Assert.Equal(AlarmSeverity.Alarm, alarm.InstanceSeverity);
        }
    }
}
