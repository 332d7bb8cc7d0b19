using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Best.Tests.P032_IxnemexVARIPACK;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Decorators;
using Xunit;

namespace Best.Tests.P094_IxnemexDatalog
{
    public class LivelogIxnemexAlarmDetectionTests
    {
        [Fact]
        public async Task AlarmEndingDuringOperationIsClearedAndCanBeRaisedAgain()
        {
            var chainAlarm = new AlarmType(7, 5, true, new Dictionary<AlarmSeverity, List<AlarmTypeCause>>(), "Chain alarm", "");
            var recorder = DispatchProxy.Create<ILivelogDecoratee, LivelogRecorder>();
            var decorator = new LivelogIxnemexAlarmDispCodeDetectionDecorator(DispatchProxy.Create<ILivelog, LivelogRecorder>(), recorder, new[] { chainAlarm }, 2, "AlarmStatus");
            var time = new DateTime(2024, 1, 1);
            // Active bit 15, severity 3 (Alarm) in bits 10 to 12, device code 5.
            const int active = (1 << 15) | (3 << 10) | 5;

            await decorator.PostAsync(new TemporalNamedValue("AlarmStatus1", active, time));
            await decorator.PostAsync(new TemporalNamedValue("AlarmStatus2", 0, time));
            await decorator.PostAsync(new TemporalNamedValue("AlarmStatus1", 0, time.AddMinutes(1)));
            await decorator.PostAsync(new TemporalNamedValue("AlarmStatus1", active, time.AddMinutes(2)));

            var alarms = ((LivelogRecorder)(object)recorder).Alarms;
            Assert.Equal(new[] { DatalogAlarmAction.PresentAtConnect, DatalogAlarmAction.Clear, DatalogAlarmAction.Set }, alarms.Select(a => a.Action));
            Assert.All(alarms, a => Assert.Equal((7, 5, AlarmSeverity.Alarm), (a.Id, a.DeviceErrorCode.Value, a.Severity)));
        }
    }
}
