/*
 * Turns device log records into alarms and events. Alarms are built only for fault-code records,
 * and only when ProductConfig has stored alarm types in the context registry. Events describe a
 * setting change taken from the record's second item. Headers are always empty, and both
 * post-processing hooks are null.
 */
using Ixnemex.DeviceLog.Domains;
using Ixnemex.Datalog;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.LMC320DALROTIX;
using ValueType = Ixnemex.DeviceLog.Domains.ValueType;

namespace Ixnemex.LMC320DALROTIX.DeviceLog
{
  class DeviceLogProcessor : IDeviceLogProcessor
  {
    private readonly IContextRegistry contextRegistry;

    public DeviceLogProcessor(IContextRegistry contextRegistry)
    {
      this.contextRegistry = contextRegistry;
    }

    Action<Record> IDeviceLogProcessor.RecordPostProcessor
    {
      get
      {
        return null;
      }
    }

    public Func<Record, DatalogAlarm> AlarmProducer
    {
      get
      {
        return record =>
        {
          // The first two items are skipped, so the fault code is the next item and an optional
          // status flag follows it. An empty remainder makes First throw.
          List<RecordItem> itemList = record.Items.Skip(2).ToList();
          var alarmTypes = this.contextRegistry.GetValue<AlarmType[]>(Constants.ALARM_TYPES);

          if (alarmTypes != null)
          {
            if (record.Type == RecordType.FaultCode)
            {
              // Adding 0.1 before truncating absorbs floating point error; for example, 4.9999
              // becomes 5.
              int alarmId = (int)(((ValueItem)itemList.First()).ValueAsDouble + 0.1);
              string description = itemList.First().DisplayName;
              // Codes without a matching alarm type default to Warning.
              AlarmSeverity priority = alarmTypes.FirstOrDefault(t => t.DeviceErrorCode == alarmId)?.DefaultSeverity ?? AlarmSeverity.Warning;

              // A code of 1 or more whose type has severity None is raised as Error.
              if (alarmId >= 1 && priority == AlarmSeverity.None)
              {
                priority = AlarmSeverity.Error;
              }

              DatalogAlarmAction action = DatalogAlarmAction.InitiateManual;

              // With a status flag, 1.0 starts the alarm and any other value stops it; with no
              // flag the alarm starts.
              if (itemList.Count > 1)
              {
                action = DatalogAlarmAction.StopManual;
                if (((ValueItem)itemList[1]).ValueAsDouble == 1.0)
                {
                  action = DatalogAlarmAction.InitiateManual;
                }
              }

              return new DatalogAlarm(alarmId, alarmId, priority, description, action);
            }
          }
          return null;
        };
      }
    }

    public Func<Record, IEnumerable<DeviceLogHeader>> HeaderProducer
    {
      get
      {
        return record => Enumerable.Empty<DeviceLogHeader>();
      }
    }

    public Func<Record, IEnumerable<DeviceLogAbstract>> PostRecordProducer
    {
      get
      {
        return null;
      }
    }

    public Func<Record, DeviceLogEvent> EventProducer
    {
      get
      {
        return delegate (Record record)
      {
        string text = record.Items[1].DisplayName ?? "Undefined";
        return new DeviceLogEvent(string.Format("Set {0}", text), ((ValueItem)record.Items[1]).Type == ValueType.Double ? (object)((ValueItem)record.Items[1]).ValueAsDouble : ((ValueItem)record.Items[1]).ValueAsString, new AdditionalDataText(((ValueItem)record.Items[1]).ValueAsString));
      };
      }
    }

    public bool SetAlarmsWithDuration
    {
      get
      {
        return false;
      }
    }

    public bool ClearAlarmsOnPowerCycle
    {
      get
      {
        return false;
      }
    }
  }
}
