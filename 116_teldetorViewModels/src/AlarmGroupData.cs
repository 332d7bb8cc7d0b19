using Ixnemex.Alarms.Models;

namespace teldetor.ViewModels
{
    /// <summary>
    /// The alarms of one group as the alarm list shows them.
    /// </summary>
    public class AlarmGroupData
    {
        public AlarmGroupData(string name, bool isVisible, Alarm[] alarms)
        {
            Name = name;
            IsVisible = isVisible;
            Alarms = alarms ?? new Alarm[] { };
        }

        public string Name { get; }

        public bool IsVisible { get; }

        public Alarm[] Alarms { get; }
    }

    public static class AlarmGroupDataExtensions
    {
        /// <summary>
        /// The group's text id (to be localized) names the section.
        /// </summary>
        public static AlarmGroupData CreateGroup(this AlarmGroup group)
            => new AlarmGroupData(group.Id, group.Visible, group.Alarms);
    }
}
