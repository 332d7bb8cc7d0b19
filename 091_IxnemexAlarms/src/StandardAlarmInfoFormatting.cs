using System.Globalization;

namespace Ixnemex.Alarms
{
    /// <summary>
    /// Standard alarm formatting class used for providing alarm ID and alarm code values to Soft-BMS for standard
    /// solutions
    /// </summary>
    public class StandardAlarmInfoFormatting : IAlarmInfoFormatting
    {
        public StandardAlarmInfoFormatting()
        {
        }

        /// <summary>
        /// Get alarm code value for alarm info
        /// </summary>
        /// <param name="alarmTypeId"></param>
        /// <param name="deviceErrorCode"></param>
        /// <returns>alarm code value. DeviceErrorCode is used rather than alarmTypeId</returns>
        public int? GetAlarmCodeValue(
            int? alarmTypeId,
            int? deviceErrorCode
        )
        {
            return deviceErrorCode;
        }

        /// <summary>
        /// Get alarm code value for alarm info
        /// </summary>
        /// <param name="alarmType"></param>
        /// <returns>alarm code value. DeviceErrorCode is used rather than alarmTypeId</returns>
        public int? GetAlarmCodeValue(Ixnemex.Core.Models.AlarmType alarmType)
        {
            if (alarmType == null)
            {
                return null;
            }
            return alarmType.DeviceErrorCode;
        }

        /// <summary>
        /// Converts a numeric alarm code value to standard, display as is
        /// </summary>
        /// <param name="numericAlarmCode">numeric alarm code to format</param>
        /// <returns>a formatted string for the alarm code</returns>
        public string GetAlarmCodeString(int numericAlarmCode)
        {
            // Invariant culture so the code text does not change with the user's regional
            // settings.
            return numericAlarmCode.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Get alarm code string for alarm info
        /// </summary>
        /// <param name="alarmTypeId"></param>
        /// <param name="deviceErrorCode"></param>
        /// <returns>alarm code string for alarm info. The DeviceErrorCode is used rather than the alarmTypeId</returns>
        public string GetAlarmCodeString(
            int? alarmTypeId,
            int? deviceErrorCode
        )
        {
            // The device code wins; the type ID is used only when no device code is present, and
            // both are printed plainly without the dotted indexed form.
            if (deviceErrorCode != null)
            {
                return deviceErrorCode.Value.ToString(CultureInfo.InvariantCulture);
            }
            if (alarmTypeId != null)
            {
                return alarmTypeId.Value.ToString(CultureInfo.InvariantCulture);
            }
            return Core.Models.AlarmInfo.NOT_AVAILABLE_STRING;
        }

        /// <summary>
        /// Get alarm code string for alarm info
        /// </summary>
        /// <param name="alarmType"></param>
        /// <returns>alarm code string. The DeviceErrorCode is used rather than the alarmTypeId</returns>
        public string GetAlarmCodeString(Ixnemex.Core.Models.AlarmType alarmType)
        {
            // A null alarm type falls through to the not-available string.
            return GetAlarmCodeString(
                alarmType?.AlarmTypeId,
                alarmType?.DeviceErrorCode
            );
        }
    }
}
