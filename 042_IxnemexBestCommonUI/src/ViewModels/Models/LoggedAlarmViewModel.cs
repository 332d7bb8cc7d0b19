/*
 * Presents one alarm entry read from a data log. Severity comes from the log record, and id,
 * description and categories come from the alarm type. The time stamp is fixed at construction. No
 * field changes after the constructor, so the view model raises no change events of its own. Help
 * is available when the alarm type has a detail description or, at minor fault severity, lists
 * causes for that severity. The help command opens the dialog with the severity passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    [System.Diagnostics.DebuggerDisplay("{Status}, {Description}")]
    public class LoggedAlarmViewModel : ViewModelBase
    {
        private readonly DatalogAlarm deviceLogAlarm;
        private readonly AlarmType alarmType;
        /// <summary>
        /// Kept apart from Status, which reads the log record; this value alone drives
        /// HelpTextAvailable and the help dialog.
        /// </summary>
        private readonly AlarmSeverity alarmSeverity;
        private readonly DateTime timeStamp;
        private readonly IViewService viewService;

        public LoggedAlarmViewModel(DatalogAlarm deviceLogAlarm, AlarmType alarmType, AlarmSeverity alarmSeverity, DateTime timeStamp, IViewService viewService, bool hasCategories)
        {
            if (viewService == null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }

            if (deviceLogAlarm == null)
            {
                throw new ArgumentNullException(nameof(deviceLogAlarm));
            }

            if (alarmType == null)
            {
                throw new ArgumentNullException(nameof(alarmType));
            }

            this.viewService = viewService;

            this.deviceLogAlarm = deviceLogAlarm;
            this.alarmType = alarmType;
            this.alarmSeverity = alarmSeverity;
            this.timeStamp = timeStamp;

            ShowHelpCommand = new RelayCommand(ShowHelpCommandExecute);
        }

        /// <summary>
        /// A missing severity falls back to the enum's zero value.
        /// </summary>
        public AlarmSeverity Status => this.deviceLogAlarm?.Severity ?? 0;

        public string Id => this.alarmType?.Id ?? string.Empty;

        public string Value => string.Empty;

        /// <summary>
        /// Any status other than NoAlarm counts as an alarm, which gates HelpTextAvailable.
        /// </summary>
        public bool IsAlarm => Status != AlarmSeverity.NoAlarm;

        public IEnumerable<AlarmCategory> Categories => this.alarmType?.AlarmCategories ?? Enumerable.Empty<AlarmCategory>();

        public string CategoriesText => string.Join(", ", Categories.Select(c => c.Name));

        /// <summary>
        /// Short date first, then the DateTime's default string form.
        /// </summary>
        public string TimeStampText => $"{TimeStamp.ToShortDateString()} {TimeStamp}";

        public DateTime TimeStamp => timeStamp;

        public string Description => this.alarmType?.Description ?? string.Empty;

        private bool HasDetailDescription => this.alarmType != null ? this.alarmType.HasDetailDescription : false;

        /// <summary>
        /// True only at FaultOrDeviationMinor severity with a non-empty cause list stored under
        /// that key. Any other severity returns false before SeverityCauses is read.
        /// </summary>
        private bool HasSeverityCauses()
        {
            return this.alarmSeverity == Core.Models.AlarmSeverity.FaultOrDeviationMinor &&
                   this.alarmType.SeverityCauses.TryGetValue(Core.Models.AlarmSeverity.FaultOrDeviationMinor,
                       out List<AlarmTypeCause> severityCauses) &&
                   severityCauses.Any();
        }

        public bool HelpTextAvailable
        {
            get
            {
                // Help needs an alarm type and an active status. A detail description alone is
                // enough; without one, the result rests on the severity causes.
                if (alarmType == null || !IsAlarm)
                {
                    return false;
                }

                if (HasDetailDescription == false)
                {
                    return HasSeverityCauses();
                }

                return true;
            }
        }

        public RelayCommand ShowHelpCommand { get; private set; }

        private void ShowHelpCommandExecute()
        {
            // Passes the severity given at construction rather than Status from the log record.
            this.viewService.ShowAlarmTypeHelpDialog(alarmType, alarmSeverity);
        }
    }
}
