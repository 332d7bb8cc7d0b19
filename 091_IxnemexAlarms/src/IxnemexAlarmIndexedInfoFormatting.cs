using System.Globalization;

namespace Ixnemex.Alarms
{
    /// <summary>
    /// Alarm indexed alarm formatting class used for providing alarm ID and alarm code values to Soft-BMS for alarm indexed
    /// solutions
    /// </summary>
    public class IxnemexAlarmIndexedInfoFormatting : IAlarmInfoFormatting
    {
        public IxnemexAlarmIndexedInfoFormatting()
        {
        }

        /// <summary>
        /// Get alarm code value
        /// </summary>
        /// <param name="alarmTypeId"></param>
        /// <param name="deviceErrorCode"></param>
        /// <returns>alarm code value. Will be equal to the alarm type ID</returns>
        public int? GetAlarmCodeValue(
            int? alarmTypeId,
            int? deviceErrorCode
        )
        {
            // The device error code is ignored here, so an alarm type without an ID yields null
            // even when the device reported a code.
            return alarmTypeId;
        }

        /// <summary>
        /// Get alarm code value
        /// </summary>
        /// <param name="alarmType"></param>
        /// <returns>alarm code value. Will be equal to the alarm type ID, null if there is no alarm type</returns>
        public int? GetAlarmCodeValue(Ixnemex.Core.Models.AlarmType alarmType)
        {
            if (alarmType == null)
            {
                return null;
            }
            // Only the type ID is used; DeviceErrorCode on the type is never read by this method.
            return alarmType.AlarmTypeId;
        }

        /// <summary>
        /// Converts a numeric alarm code value to a formatted string, IxnemexAlarmIndexed indexed alarms will
        /// be displayed as 20.3 for an alarm with alarm ID 2003
        /// </summary>
        /// <param name="numericAlarmCode">numeric alarm code to format</param>
        /// <returns>a formatted string for the alarm code</returns>
        public string GetAlarmCodeString(int numericAlarmCode)
        {
            // The same formatting as the alarm model keeps the front end and the UI in step, e.g.
            // 2003 becomes "20.3".
            return Models.IxnemexAlarmIndexed.GetFormattedAlarmId(numericAlarmCode);
        }

        /// <summary>
        /// Get alarm code string for alarm info
        /// </summary>
        /// <param name="alarmTypeId"></param>
        /// <param name="deviceErrorCode"></param>
        /// <returns>alarm code string</returns>
        public string GetAlarmCodeString(
            int? alarmTypeId,
            int? deviceErrorCode
        )
        {
            // The type ID takes priority and is shown in dotted form; the raw device code is only
            // a fallback and is printed without the dot.
            if (alarmTypeId != null)
            {
                return Models.IxnemexAlarmIndexed.GetFormattedAlarmId(alarmTypeId.Value);
            }
            if (deviceErrorCode != null)
            {
                // Invariant culture keeps the digits free of group separators whatever the thread
                // culture is.
                return deviceErrorCode.Value.ToString(CultureInfo.InvariantCulture);
            }
            return Core.Models.AlarmInfo.NOT_AVAILABLE_STRING;
        }

        /// <summary>
        /// Get alarm code string for alarm info
        /// </summary>
        /// <param name="alarmType"></param>
        /// <returns>alarm code string</returns>
        public string GetAlarmCodeString(Ixnemex.Core.Models.AlarmType alarmType)
        {
            // A null alarm type passes two nulls and so ends in the not-available string rather
            // than throwing.
            return GetAlarmCodeString(
                alarmType?.AlarmTypeId,
                alarmType?.DeviceErrorCode
            );
        }
    }
}
