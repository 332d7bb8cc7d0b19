namespace Ixnemex.Graph.Model
{
    /// <summary>
    /// Icon ids of the graph alarm markers; a host looks the icon up by this name.
    /// </summary>
    public static class AlarmIcons
    {
        public const string NotificationIconId = "ic_alarm_notification";
        public const string WarningIconId = "ic_alarm_warning";
        public const string ExclamationIconId = "ic_alarm_exclamation";
    }
}
