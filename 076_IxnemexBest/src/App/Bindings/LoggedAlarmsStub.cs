/*
 * Returns a one-entry list of logged alarms: each call builds a sample going-active alarm and
 * hands it back from a background task, paired with the time that task runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnemex.Datalog;
using Ixnemex.Core.Models;
using Ixnemex.Best.Services;

namespace App.Bindings
{
    internal sealed class LoggedAlarmsStub : ILoggedAlarmsDataService
    {
        #region ILoggedAlarmsDataService Members

        public event EventHandler<LoggedAlarmsEventArgs> LoggedAlarmsChanged;

        public Task<IEnumerable<KeyValuePair<DateTime, DatalogAlarm>>> GetAlarmsAsync(Func<KeyValuePair<DateTime, DatalogAlarm>, bool> filter)
        {
            // The alarm is created on the calling thread, before the task starts, so the returned
            // pair holds this call's instance.
            DatalogAlarm alarm = new DatalogAlarm(0 /* sample alarm code */, null, AlarmSeverity.Logged, "Logged variable fan Alarm", DatalogAlarmAction.GoingActive);

            return Task.Run(() =>
            {
                var alarms = new[]
                {
                    new KeyValuePair<DateTime, DatalogAlarm>(DateTime.Now, alarm)
                };

                // The list is materialised before being returned as a sequence, so the result is
                // fully built when the task completes.
                return alarms.ToList().AsEnumerable();
            });
        }
        #endregion
    }
}
