/*
 * Presents one Alarm slot of an AlarmGroup to a view, hiding id, value, time stamp and help text
 * when the slot holds no alarm. The constructor subscribes to change events from both the alarm
 * and its group. The handlers move onto the dispatcher and re-raise the names of the derived
 * properties that depend on each changed value. Description lets the first slot of a group with no
 * alarms carry the "no alarms" text, so an empty group still shows one message. ShowHelpCommand
 * hands the alarm type, plus the severity while the alarm is active, to the view service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Alarms.Models;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    [System.Diagnostics.DebuggerDisplay("{Status}, {Description}")]
    public class AlarmViewModel : ViewModelBase
    {
        private readonly IDataService dataService;
        private readonly IViewService viewService;
        private readonly ILanguageService languageService;
        private readonly Alarm alarmInstance;
        private readonly AlarmGroup group;
        /// <summary>
        /// Used only to turn reset types into display text in ResetTypeDescription.
        /// </summary>
        private readonly IStringConstantResolver _stringConstResolver;

        /// <summary>
        /// projectContext is checked for null but not kept; stringConstResolver is checked with the
        /// null-coalescing throw below.
        /// </summary>
        public AlarmViewModel(IDataService dataService, Alarm alarmInstance, AlarmGroup group, IProjectContext projectContext, IViewService viewService, IStringConstantResolver stringConstResolver, ILanguageService languageService)
        {
            if (dataService == null)
                throw new ArgumentNullException(nameof(dataService));

            if (alarmInstance == null)
                throw new ArgumentNullException(nameof(alarmInstance));

            if (group == null)
                throw new ArgumentNullException(nameof(group));

            if (projectContext == null)
                throw new ArgumentNullException(nameof(projectContext));

            if (languageService == null)
                throw new ArgumentNullException(nameof(languageService));

            this.dataService = dataService;
            this.viewService = viewService;
            _stringConstResolver = stringConstResolver ?? throw new ArgumentException(nameof(stringConstResolver));
            this.languageService = languageService;

            this.alarmInstance = alarmInstance;
            this.group = group;

            ShowHelpCommand = new RelayCommand(ShowHelpCommandExecute);

            // These subscriptions feed the handlers further down, which turn raw alarm and group
            // changes into notifications for this view model's derived properties.
            alarmInstance.PropertyChanged += AlarmInstance_PropertyChanged;
            group.PropertyChanged += Group_PropertyChanged;
        }


        public Alarm AlarmInstance => alarmInstance;

        public AlarmGroup Group => group;

        public AlarmSeverity Status => alarmInstance.Status;

        public string Id => AlarmInstance.IsAlarm ? AlarmInstance.Id : string.Empty;

        public string Value => AlarmInstance.IsAlarm ? AlarmInstance.Value : string.Empty;

        public bool IsAlarm => AlarmInstance.IsAlarm;

        public TimeStampValue TimeStamp => AlarmInstance.IsAlarm ? alarmInstance.TimeStamp : null;

        /// <summary>
        /// A real alarm shows its own text; a non-alarm slot shows the "no alarms" text only when
        /// it is the first slot of a group with no alarms, and otherwise stays empty, so the
        /// message appears once per group.
        /// </summary>
        public string Description => AlarmInstance.IsAlarm
            ? alarmInstance.Description
            : (IsAlarmBlockEmpty() ? Resources.NoAlarmsText : string.Empty);

        public bool HelpTextAvailable
        {
            get
            {
                if (!AlarmInstance.IsAlarm)
                {
                    return false;
                }

                if (string.IsNullOrWhiteSpace(alarmInstance.DetailDescription))
                {
                    // The lifted comparison yields false for a null Causes list, so an alarm with
                    // neither detail text nor causes offers no help.
                    return alarmInstance.Causes?.Count > 0;
                }

                return true;
            }
        }

        /// <summary>
        /// Falls back to an empty sequence when the alarm type or its category list is null, so
        /// CategoriesText then becomes an empty string.
        /// </summary>
        public IEnumerable<AlarmCategory> Categories => AlarmInstance?.AlarmType?.AlarmCategories ?? Enumerable.Empty<AlarmCategory>();

        public string CategoriesText => string.Join(", ", Categories.Select(c => c.Name));

        /// <summary>
        /// Gets the description of the reset type that causes this alarm to reset.
        /// </summary>
        public string ResetTypeDescription
        {
            get
            {
                if (AlarmInstance == null) return string.Empty;

                var sb = new System.Text.StringBuilder();
                // Reset types are looked up for the instance severity; a null or empty array
                // leaves the result empty, otherwise each type is turned into text and joined with
                // ", ", e.g. two types A and B give "A, B".
                var resetTypes = AlarmInstance.AlarmType?.GetResetTypes(AlarmInstance.InstanceSeverity);
                if (resetTypes != null)
                {
                    if (resetTypes.Length > 0)
                    {
                        var rt = new System.Text.StringBuilder();
                        foreach (var resetType in resetTypes)
                        {
                            if (rt.Length > 0) { rt.Append(", "); }
                            rt.Append(AlarmTypeViewModel.GetResetTypeText(resetType, _stringConstResolver));
                        }

                        sb.Append(rt.ToString());
                    }
                }

                return sb.ToString();
            }
        }

        public RelayCommand ShowHelpCommand { get; private set; }

        private void ShowHelpCommandExecute()
        {
            // The severity is passed only while the alarm is active; otherwise the dialog gets
            // null.
            var current = AlarmInstance.IsActive ? (AlarmSeverity?)AlarmInstance.InstanceSeverity : null;
            viewService.ShowAlarmTypeHelpDialog(AlarmInstance.AlarmType, current);
        }

        private void AlarmInstance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // BeginInvokeOnDispatcher queues the notifications on the dispatcher, so they are
            // raised later than the change that caused them.
            ApplicationHelper.BeginInvokeOnDispatcher((Action)delegate
            {
                string propertyName = e.PropertyName;
                // Status raises only Status; IsAlarm or Value raise the changed name plus every
                // property gated on IsAlarm; any other name is forwarded together with
                // ResetTypeDescription.
                if (!(propertyName == "Status"))
                {
                    if (!(propertyName == "IsAlarm") && !(propertyName == "Value"))
                    {
                        RaisePropertyChanged(e.PropertyName);
                        RaisePropertyChanged("ResetTypeDescription");
                        return;
                    }
                    RaisePropertyChanged(e.PropertyName);
                    RaisePropertyChanged("Id");
                    RaisePropertyChanged("TimeStamp");
                    RaisePropertyChanged("HelpTextAvailable");
                    RaisePropertyChanged("Description");
                    RaisePropertyChanged("ResetTypeDescription");
                }
                else
                {
                    RaisePropertyChanged("Status");
                }
            });
        }

        private void Group_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ApplicationHelper.BeginInvokeOnDispatcher((Action)delegate
            {
                // The group's property name gets a "Status" prefix, so a group change to a
                // property named X raises "StatusX" on this view model.
                RaisePropertyChanged("Status" + e.PropertyName);
            });
        }

        /// <summary>
        /// True only when this view model wraps the group's first alarm and no alarm in the group
        /// has IsAlarm set. An empty group or any later slot gives false; e.g. three slots all
        /// without alarms give true for the first slot and false for the other two.
        /// </summary>
        private bool IsAlarmBlockEmpty()
        {
            if (group.Alarms.Length != 0)
            {
                if (AlarmInstance == group.Alarms[0])
                {
                    Alarm[] alarms = group.Alarms;
                    for (int i = 0; i < alarms.Length; i++)
                    {
                        if (alarms[i].IsAlarm)
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }

            return false;
        }
    }
}
