namespace Ixnemex.Best.Common.UI
{
    /// <summary>
    /// Texts and string keys of the common UI. The ALARM_TYPE_ and SEVERITY_ members are keys that
    /// the product's string resolver turns into texts.
    /// </summary>
    internal static class Strings
    {
        public const string viewService_cannot_be_null = "viewService cannot be null";
        public const string IamGDSName = "GDS";

        public const string SEVERITY_TITLE = nameof(SEVERITY_TITLE);
        public const string SEVERITY_INFORMATION = nameof(SEVERITY_INFORMATION);
        public const string SEVERITY_WARNING = nameof(SEVERITY_WARNING);
        public const string SEVERITY_ERROR = nameof(SEVERITY_ERROR);
        public const string SEVERITY_FATAL = nameof(SEVERITY_FATAL);

        public const string ALARM_TYPE_RESET_TYPE_AUTO = nameof(ALARM_TYPE_RESET_TYPE_AUTO);
        public const string ALARM_TYPE_RESET_TYPE_MANUAL = nameof(ALARM_TYPE_RESET_TYPE_MANUAL);
        public const string ALARM_TYPE_RESET_TYPE_AUTOMATIC_SWITCH_TRUE = nameof(ALARM_TYPE_RESET_TYPE_AUTOMATIC_SWITCH_TRUE);
        public const string ALARM_TYPE_RESET_TYPE_AUTOMATIC_SWITCH_FALSE = nameof(ALARM_TYPE_RESET_TYPE_AUTOMATIC_SWITCH_FALSE);
        public const string ALARM_TYPE_RESET_TYPE_AUTOMATIC_IMMEDIATELY = nameof(ALARM_TYPE_RESET_TYPE_AUTOMATIC_IMMEDIATELY);
        public const string ALARM_TYPE_RESET_TYPE_CONFIRMED_PERMANENT_PROCESS_FINISHED = nameof(ALARM_TYPE_RESET_TYPE_CONFIRMED_PERMANENT_PROCESS_FINISHED);
    }
}
