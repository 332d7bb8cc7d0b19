using System;
using Ixnemex.Core.Models;

namespace Ixnemex.Alarms.Models
{
    /// <summary>
    /// Data representation of a grouping of alarms
    /// </summary>
    public class AlarmGroup : ModelId
    {
        #region Fields

        private readonly Func<string> localizeName;
        private bool visible;
        private Alarm[] alarms;
        private bool expanded = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new alarm group with an ID, a localization method for the group name, and the alarms for the group
        /// </summary>
        /// <param name="id"></param>
        /// <param name="localizeName"></param>
        /// <param name="alarms"></param>
        public AlarmGroup(string id, Func<string> localizeName, Alarm[] alarms) : base(id, localizeName())
        {
            if (localizeName == null)
            {
                throw new ArgumentNullException(nameof(localizeName));
            }

            this.localizeName = localizeName;
            Alarms = alarms;
            visible = true;
        }

        public AlarmGroup(AlarmGroupType alarmGroupType, Func<string> localizeName, Alarm[] alarms)
                : this(alarmGroupType.ToString(), localizeName, alarms) { }

        #endregion

        #region Properties

        public Alarm[] Alarms
        {
            get => alarms;
            private set => alarms = value;
        }

        public bool Visible
        {
            get => visible;
            set
            {
                if (value != visible)
                {
                    visible = value;
                    OnPropertyChanged(nameof(Visible));
                }
            }
        }

        /// <summary>
        /// Evaluated on every read so a change of language shows up; call UpdateGroupName to tell
        /// bindings about it.
        /// </summary>
        public string GroupName => localizeName();

        public bool Expanded
        {
            get => expanded;
            // No change notification, unlike Visible.
            set => expanded = value;
        }

        public bool HelpTextAvailable => false;

        public void UpdateGroupName()
        {
            OnPropertyChanged(nameof(GroupName));
        }
        #endregion
    }
}
