using System.Collections.Generic;
using System.Globalization;
using Ixnemex.Alarms.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.LMC310.Alarms
{
    /// <summary>
    /// One OEM alarm of the controller, read from three parameters: ACTIVE (non-zero while the
    /// alarm is raised), ERROR_CODE (the device error code that selects the alarm type) and LIMIT
    /// (the limit that was crossed, shown as the alarm value).
    /// </summary>
    internal class OEMAlarm : Alarm
    {
        private readonly Parameter _active;
        private readonly Parameter _limit;
        private readonly Parameter _errorCode;

        public OEMAlarm(Parameter active, Parameter limit, Parameter errorCode, IDictionary<int, AlarmType> alarmTypeDictionary)
            : base(new[] { active, limit, errorCode }, alarmTypeDictionary)
        {
            _active = active;
            _limit = limit;
            _errorCode = errorCode;
            Update();
        }

        public override void Update()
        {
            if (int.TryParse(_errorCode.ActualValueAsString, NumberStyles.Integer, CultureInfo.InvariantCulture, out int deviceErrorCode))
            {
                AlarmType = LookupAlarm[deviceErrorCode];
                Id = deviceErrorCode.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                AlarmType = null;
            }

            Value = _limit.ActualValueAsString;
            IsActive = AlarmType != null
                && double.TryParse(_active.ActualValueAsString, NumberStyles.Float, CultureInfo.InvariantCulture, out double active)
                && active != 0;
        }
    }
}
