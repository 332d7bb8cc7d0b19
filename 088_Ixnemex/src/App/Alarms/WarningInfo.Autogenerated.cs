/*
 * OperationalStatusAlarm derives alarm state from a status parameter and an operating-time
 * parameter, and registers both with the base alarm. Update needs both readings. If either one is
 * missing, it resets all four fields to holder defaults and returns. Otherwise it decodes the
 * operating time into a timestamp. The status reading then serves as Id, drives severity and
 * selects the alarm type. It also picks display text from infoParameters, which are keyed by
 * status code.
 */
using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;

namespace App.Alarms
{
    internal class OperationalStatusAlarm : Ixnemex.Alarms.Models.Alarm
    {
        private readonly Ixnemex.Core.Models.ParameterNumeric statusParameter;
        private readonly Ixnemex.Core.Models.ParameterNumeric operatingTimeParameter;
        private readonly IDictionary<int, Ixnemex.Core.Models.ParameterNumeric> infoParameters;

        public OperationalStatusAlarm(Ixnemex.Core.Models.ParameterNumeric statusParameter, Ixnemex.Core.Models.ParameterNumeric operatingTimeParameter, IDictionary<int, Ixnemex.Core.Models.AlarmType> alarmTypeDictionary, IDictionary<int, Ixnemex.Core.Models.ParameterNumeric> infoParameters)
            : base(new Ixnemex.Core.Models.Parameter[] { statusParameter, operatingTimeParameter }, alarmTypeDictionary)
        {
            this.statusParameter = statusParameter;
            this.operatingTimeParameter = operatingTimeParameter;
            this.infoParameters = infoParameters;
        }

        public override void Update()
        {
            if (statusParameter.ActualValue.HasValue == false || operatingTimeParameter.ActualValue.HasValue == false)
            {
                base.AlarmType = AlarmTypeHolder.Value;
                base.InstanceSeverity = (Ixnemex.Core.Models.AlarmSeverity)0;
                base.TimeStamp = (Ixnemex.Alarms.Models.TimeStampValue)TimeStampValueHolder.Value;
                base.Value = (Ixnemex.Alarms.Models.AlarmValueString)StringHolder.Value;
                return;
            }
            // The raw time packs whole hours in bits 16 and up, and a count in the low 16 bits
            // that is divided by 60 with integer division.
            long rawTime = (long)(operatingTimeParameter.ActualValue.Value);
            double hours = (ushort)(rawTime >> 16);
            double minutes = (ushort)((rawTime & 0xFFFF) / 60);
            // Example: raw 0x00050708 gives hours 5 and low part 1800, so minutes = 30; 30 / 60 *
            // 100 * 0.01 = 0.5, giving a timestamp of 5.5.
            base.TimeStamp = (Ixnemex.Alarms.Models.TimeStampValue)new Ixnemex.Alarms.Models.TimeStampOperationalValue((hours) + (minutes / 60 * 100 * 0.01));
            base.Id = (string)(statusParameter).ActualValueAsString;
            // Any nonzero status gives severity 6; status 0 gives severity 0.
            base.InstanceSeverity = (statusParameter.ActualValue.Value != 0) ? ((Ixnemex.Core.Models.AlarmSeverity)6) : ((Ixnemex.Core.Models.AlarmSeverity)0);
            base.AlarmType = LookupAlarm[(int)statusParameter.ActualValue.Value];
            Ixnemex.Core.Models.ParameterNumeric infoParameter;
            // When infoParameters holds an entry for the status code, that parameter's string
            // becomes the alarm value and the method stops here.
            if (infoParameters.TryGetValue(Convert.ToInt32(statusParameter.ActualValue ?? -1), out infoParameter))
            {
                base.Value = (Ixnemex.Alarms.Models.AlarmValueString)(infoParameter).ActualValueAsString;
                return;
            }
            // Without a matching info parameter, the value falls back to the holder default.
            base.Value = (Ixnemex.Alarms.Models.AlarmValueString)StringHolder.Value;
        }
    }
}
