using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;
using Ixnemex.LFC.Alarms;
using Xunit;

namespace Best.Tests.P087_Ixnemex
{
    /// <summary>
    /// The LFC alarm manager as the LFC100 plug-in creates it: binary alarm registers BA1-10 and the
    /// fault log F/B/BT/T/ST 1-10 under the product prefix.
    /// </summary>
    public class LfcAlarmManagerTests
    {
        private static ParameterNumeric P(string id) => new ParameterNumeric(id, id, null, null, null, null, null, null, 0, 0, true);

        [Fact]
        public void AlarmRegisterBecomesActiveIndexedAlarm_AndFaultLogEntryTakesItsTypeAndTimeStamp()
        {
            var types = new[]
            {
                new AlarmType(2005, 5, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>>(), "High discharge pressure", ""),
                new AlarmType(9999, Alarm.UnknownDeviceErrorCode, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>>(), "Unknown alarm", ""),
            };
            var parameters = new[] { "BA", "F", "B", "BT", "T", "ST" }
                .SelectMany(k => Enumerable.Range(1, 10).Select(i => P($"LFC100_{k}{i}"))).ToDictionary(p => p.Id);

            using var manager = new LFCAlarmManager("LFC100", parameters.Values, types, Ixnemex.LFC.Properties.Resources.ResourceManager, false);
            Assert.Equal(new[] { "Binary", "FaultLog" }, manager.AlarmGroups.Select(g => g.Id));
            Assert.Equal("20.5", types[0].Id);

            parameters["LFC100_BA1"].ActualValue = 0x8C05; // active, severity 3, device error code 5
            parameters["LFC100_F1"].ActualValue = 7;
            parameters["LFC100_B1"].ActualValue = 1;
            parameters["LFC100_BT1"].ActualValue = 2005; // the alarm type id of the logged fault
            parameters["LFC100_T1"].ActualValue = 5;
            parameters["LFC100_ST1"].ActualValue = TimeSpan.TicksPerDay;
            manager.UpdateAlarms();

            var active = manager.AlarmGroups[0].Alarms[0];
            Assert.True(active.IsActive);
            Assert.True(manager.HasActiveAlarms);
            Assert.Equal("20.5", active.Id);
            Assert.Equal(AlarmSeverity.AlarmCutBack, active.InstanceSeverity);

            var logged = manager.AlarmGroups[1].Alarms[0];
            Assert.False(logged.IsActive);
            Assert.Equal(AlarmSeverity.Troubleshoot, logged.InstanceSeverity);
            Assert.Equal("20.5", logged.Id);
            Assert.Equal("High discharge pressure", logged.Description);
            Assert.Equal("7", logged.Value);
            Assert.Equal(new DateTime(1, 1, 2).AddTicks(5), ((TimeStampDateTimeValue)logged.TimeStamp).DateTime);
        }
    }
}
