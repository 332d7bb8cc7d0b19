/*
 * Turns one alarm status register into an alarm entry. Update parses the register's current value
 * and passes the register number and status to GetDeviceErrorCode to get a device error code. That
 * code then picks the alarm type, the severity and the active flag.
 */
using System;
using System.Globalization;
using System.Linq;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace DorvatiaAlarmSupport {
    internal class DeviceErrorAlarm : Alarm {
        CultureInfo cultureInfo;
        readonly Parameter em9028;

        public DeviceErrorAlarm(Parameter em9028, System.Collections.Generic.IDictionary<int, AlarmType> alarmTypeDictionary)
            : base(em9028, alarmTypeDictionary) {
            this.em9028 = em9028;
            cultureInfo = CultureInfo.InvariantCulture;
        }

        public override void Update() {
            Value = StringHolder.EmptyString;

            if (em9028 != null) {
                if (int.TryParse(em9028.ActualValueAsString, out int alarmStatus)) {
                    var deviceErrorCode = GetDeviceErrorCode(((ModelId)em9028).Id, alarmStatus);
                    // A null code falls back to the fixed key 999998 in the lookup.
                    var alarmType = LookupAlarm[deviceErrorCode.HasValue ? deviceErrorCode.Value : 999998];

                    Id = alarmType.DeviceErrorCode.ToString();
                    TimeStamp = new TimeStampDateTimeValue(em9028.ActualValueUpdatedTimeStamp);
                    AlarmType = alarmType;

                    if (alarmType.AlarmSeverities.Any()) {
                        InstanceSeverity = alarmType.AlarmSeverities.First();
                    }

                    // Active only for a positive code, so a zero status, which yields code 0,
                    // leaves the alarm inactive.
                    IsActive = deviceErrorCode.HasValue && deviceErrorCode.Value > 0;
                } else {
                    // A non-numeric value clears only the Id; type, timestamp and active flag keep
                    // their previous values.
                    Id = StringHolder.EmptyString;
                }
            }
        }

        public static int? GetDeviceErrorCode(string parameterId, int alarmStatus) {
            if (parameterId.StartsWith(EncodedStrings.ReadStringAt(1))) {
                // Takes the part after the first dot, so "Dorvatia.9030" yields 9030.
                if (int.TryParse(parameterId.Split('.')[1], out int alarmId)) {
                    if (alarmStatus > 0) {
                        // Numbers alarms from 1 at register 9028, so "Dorvatia.9030" with a
                        // nonzero status yields 9030 - 9028 + 1 = 3.
                        return alarmId - 9028 + 1;
                    }

                    return 0;
                }
            }

            int? result = null;
            NullableIntReset.ResetValue(ref result);
            return result;
        }
    }
}
