namespace Ixnemex.Best.Common.UI
{
    /// <summary>
    /// Values the views compare against.
    /// </summary>
    public static class PresentationConstants
    {
        /// <summary>
        /// Id of the fallback alarm type that stands for device error codes the product data does
        /// not list (the alarm manager's unknown device error code).
        /// </summary>
        public const int ALARM_TYPE_ERROR_UNKNOWN_DEVICE_ERROR = Ixnemex.Alarms.Models.Alarm.UnknownDeviceErrorCode;
    }
}
