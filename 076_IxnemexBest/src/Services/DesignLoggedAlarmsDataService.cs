/*
 * A design-time alarm source that ignores the filter and always returns one High-severity alarm
 * stamped with the current time. LoggedAlarmsChanged is never raised here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

// using Ixnemex.Shared.ApplicationEnvelope;
using Ixnemex.Datalog;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Services {
    class DesignLoggedAlarmsDataService : ILoggedAlarmsDataService {
        public event EventHandler<LoggedAlarmsEventArgs> LoggedAlarmsChanged;

        public Task<IList<KeyValuePair<DateTime, DeviceLogAlarm>>> GetAlarmsAsync( Func< KeyValuePair<DateTime, DeviceLogAlarm>, bool > filter ) {
            DeviceLogAlarm alarm = new DeviceLogAlarm( 0x13A9, AlarmSeverity.High, "BANG!", null );
            // The single-item list is built on the thread pool and returned as an IList.
            return Task.Run( () => new KeyValuePair<DateTime, DeviceLogAlarm>[] { new KeyValuePair<DateTime, DeviceLogAlarm>( DateTime.Now, alarm ) }.ToList() as IList<KeyValuePair<DateTime, DeviceLogAlarm>> );
        }
    }
}
