/*
 * Default processor hooks for the decoder: no headers, no events, no post-processing, and alarms
 * built by ToAlarm. Overriding a virtual property changes the matching behaviour.
 */
using Ixnemex.DeviceLog.Domains;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Datalog
{
    public partial class DeviceLogProcessorBase : IDeviceLogProcessor
    {
        public DeviceLogProcessorBase(bool setAlarmsWithDuration, bool clearAlarmsOnPowerCycle)
        {
            SetAlarmsWithDuration = setAlarmsWithDuration;
            ClearAlarmsOnPowerCycle = clearAlarmsOnPowerCycle;
        }

        public virtual Func<Record, IEnumerable<DeviceLogHeader>> HeaderProducer => (c) =>
        {
            return Enumerable.Empty<DeviceLogHeader>();
        };

        public virtual Action<Record> RecordPostProcessor => null;

        /// <summary>
        /// The lambda reads SetAlarmsWithDuration each time it runs, so changing the flag after
        /// construction affects later alarms.
        /// </summary>
        public virtual Func<Record, DatalogAlarm> AlarmProducer => (c) => { return ToAlarm(c, SetAlarmsWithDuration); };

        public virtual Func<Record, IEnumerable<DeviceLogAbstract>> PostRecordProducer => null;

        /// <summary>
        /// Null means HandleRecord logs nothing for Event records.
        /// </summary>
        public virtual Func<Record, DeviceLogEvent> EventProducer => null;

        private bool _setAlarmsWithDuration;
        public bool SetAlarmsWithDuration { get => _setAlarmsWithDuration; set => _setAlarmsWithDuration = value; }
      
        private bool _clearAlarmsOnPowerCycle;
        public bool ClearAlarmsOnPowerCycle { get => _clearAlarmsOnPowerCycle; set => _clearAlarmsOnPowerCycle = value; }
    }
}
