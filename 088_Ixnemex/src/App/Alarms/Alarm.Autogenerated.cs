/*
 * DeviceErrorAlarm turns one numeric error parameter into alarm state each time Update runs. The
 * constructor passes that parameter and the code-to-type dictionary to the base alarm, and keeps
 * the alarm type whose DeviceErrorCode marks the error. Update first resets the displayed value.
 * It then either falls back to holder defaults when the parameter has no reading, or raises the
 * alarm only when the reading equals that code. AssemblyInfoAttribute accepts a string and ignores
 * it.
 */
using System;

namespace App.Alarms
{
    internal class DeviceErrorAlarm : Ixnemex.Alarms.Models.Alarm
    {
        private System.Globalization.CultureInfo culture;
        private readonly Ixnemex.Core.Models.ParameterNumeric errorParameter;
        private readonly Ixnemex.Core.Models.AlarmType deviceAlarmType;
        private System.Collections.Generic.List<Ixnemex.Core.Models.ParameterNumeric> parameters;

        public DeviceErrorAlarm(Ixnemex.Core.Models.ParameterNumeric errorParameter, Ixnemex.Core.Models.AlarmType deviceAlarmType, System.Collections.Generic.IDictionary<int, Ixnemex.Core.Models.AlarmType> alarmTypeDictionary)
            : base(errorParameter, alarmTypeDictionary)
        {
            this.errorParameter = errorParameter;
            this.deviceAlarmType = deviceAlarmType;
            this.parameters = new System.Collections.Generic.List<Ixnemex.Core.Models.ParameterNumeric> { errorParameter };
            culture = System.Globalization.CultureInfo.InvariantCulture;
        }
        public override void Update()
        {
            // Value is reset to the holder default before either branch, so no earlier text
            // survives an update.
            base.Value = (Ixnemex.Alarms.Models.AlarmValueString)StringHolder.Value;
            if ((errorParameter.ActualValue).HasValue == false)
            {
                // With no reading, the alarm is forced inactive and every field goes back to its
                // holder default.
                base.IsActive = false;
                base.AlarmType = AlarmTypeHolder.Value;
                base.TimeStamp = (Ixnemex.Alarms.Models.TimeStampValue)TimeStampValueHolder.Value;
                base.InstanceSeverity = (Ixnemex.Core.Models.AlarmSeverity)0;
            }
            else
            {
                base.TimeStamp = new Ixnemex.Alarms.Models.TimeStampDateTimeValue((errorParameter).ActualValueUpdatedTimeStamp);
                // Example: with DeviceErrorCode 12, a reading of 12 gives active, the type looked
                // up for 12 and severity 30; a reading of 7 gives inactive, the default type and
                // severity 0.
                bool isError = errorParameter.ActualValue.Value == deviceAlarmType.DeviceErrorCode;
                base.IsActive = isError;
                // The lookup runs for every reading, even one that does not match the error code.
                Ixnemex.Core.Models.AlarmType lookedUpType = LookupAlarm[(int)errorParameter.ActualValue.Value];
                base.AlarmType = (isError) ? (lookedUpType) : (AlarmTypeHolder.Value);
                base.InstanceSeverity = (isError) ? ((Ixnemex.Core.Models.AlarmSeverity)30) : ((Ixnemex.Core.Models.AlarmSeverity)0);
            }
        }

        public static string GetIdForAlarmType(Ixnemex.Core.Models.AlarmType alarmType)
        {
            // Builds an id by formatting string table entry 1 with the type's DeviceErrorCode as
            // the argument.
            return string.Format(StringTable.ReadString(1), alarmType.DeviceErrorCode);
        }
    }

    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
