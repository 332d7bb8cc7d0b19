/*
 * Keeps a bindable, filtered and ordered list of alarm view models for an alarms view. When the
 * data service signals a change, it moves its property-change subscriptions to the new alarm
 * source, refreshes the column-width and header bindings, and rebuilds the list. A culture change
 * re-raises the text bindings instead. The list is also rebuilt whenever an alarm's description or
 * group changes, and the reset-type help text is looked up through the extension manager with
 * resource fallbacks. Each rebuild also works out whether more than one visible alarm group is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Ixnemex.Alarms.Core;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Properties;
using Ixnemex.Common.Extensions;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.ViewModel;

public class AlarmsViewViewModel : CommunicationViewModel
{
    private readonly ILanguageService _languageService;

    private readonly IExtensionManager _extensionManager;

    /// <summary>
    /// The same collection instance is cleared and refilled on every rebuild, so views bound to
    /// Alarms keep their binding.
    /// </summary>
    private readonly ObservableCollection<AlarmViewModel> _alarms = new();

    private bool _hasMultipleAlarmGroups;

    /// <summary>
    /// Holds every alarm from the data service, including those filtered out of Alarms; change
    /// handlers are attached to these items, not to the items in Alarms.
    /// </summary>
    private IEnumerable<AlarmViewModel> _alarmSource;

    public ObservableCollection<AlarmViewModel> Alarms => _alarms;

    private string _resetTypesHelpText;

    private bool _resetTypetooltipVisible;

    private bool _shouldSortByTimeStamp;

    private bool ShouldSortByTimeStamp
    {
        get => _shouldSortByTimeStamp;
        set
        {
            _shouldSortByTimeStamp = value;
        }
    }

    

    public AlarmsViewViewModel(IDataService dataService, ILanguageService languageService, IExtensionManager extensionManager)
        : base(dataService)
    {
        if(languageService == null)
            throw new ArgumentNullException(nameof(languageService));

        _languageService = languageService;

        if(extensionManager == null)
            throw new ArgumentException(nameof(extensionManager));

        _extensionManager = extensionManager;

        DataService.DataChanged += OnDataChanged;
        _languageService.CultureChanged += OnCultureChanged;
    }

    public bool HasMultipleAlarmGroups
    {
        get => _hasMultipleAlarmGroups;
        set
        {
            if(value != _hasMultipleAlarmGroups)
            {
                _hasMultipleAlarmGroups = value;
                RaisePropertyChanged(() => HasMultipleAlarmGroups);
            }
        }
    }

    /// <summary>
    /// Width is 150 only when an alarm manager exists and reports time stamps; otherwise it is 0,
    /// which collapses the column.
    /// </summary>
    public int TimeStampColumnWidth
        => ProjectContext?.AlarmManager != null
            ? ProjectContext.AlarmManager.HasTimeStamps ? 150 : 0
            : 0;

    public int ValueColumnWidth
        => ProjectContext?.AlarmManager != null
            ? ProjectContext.AlarmManager.HasValues ? 100 : 0
            : 0;

    /// <summary>
    /// Falls back to the local resource when the manager's label is null, empty or whitespace.
    /// </summary>
    public string HeaderValueString
        => !string.IsNullOrWhiteSpace(ProjectContext?.AlarmManager?.ValueLabelText)
            ? ProjectContext.AlarmManager.ValueLabelText
            : Resources.HeaderValueString;

    public string ResetTypesHelpText
    {
        get
        {
            return _resetTypesHelpText;
        }
        set
        {
            _resetTypesHelpText = value;
            this.RaisePropertyChanged(nameof(ResetTypesHelpText));
        }
    }

    public bool ResetTypeToolTipVisible
    {
        get => _resetTypetooltipVisible;
        set { _resetTypetooltipVisible = value; this.RaisePropertyChanged(nameof(ResetTypeToolTipVisible)); }
    }

    private void OnCultureChanged(object sender, LanguageChangedEventArgs e)
    {
        // Raising a change on each alarm lets culture-dependent text refresh, including alarms
        // that are not shown in Alarms.
        _alarmSource?.Iterate(alarmViewModel => alarmViewModel.RaisePropertyChanged());

        this.RaisePropertyChanged(nameof(HeaderValueString));

        ProjectContext?.AlarmManager?.UpdateAlarmGroupTexts();
        UpdateResetTypeHelpText();
    }

    private void OnDataChanged(object sender, EventArgs e)
    {
        // This is read before SortAndAddAlarms runs at the end of the handler, because that method
        // picks its ordering from it.
        ShouldSortByTimeStamp = ProjectContext != null && _extensionManager.GetShouldSortByTimeStamp(ProjectContext.ExtensionGuid);


        // Detaching from the old items first stops a replaced source from triggering rebuilds and
        // keeps items from being subscribed twice.
        if(_alarmSource != null)
        {
            foreach(AlarmViewModel alarmViewModel in _alarmSource)
            {
                alarmViewModel.PropertyChanged -= OnAlarmViewModelOnPropertyChanged;
            }

            _alarmSource = null;
        }

        _alarmSource = DataService.GetAlarmViewModels();

        if(_alarmSource != null)
        {
            foreach(AlarmViewModel alarmViewModel in _alarmSource)
            {
                alarmViewModel.PropertyChanged += OnAlarmViewModelOnPropertyChanged;
            }
        }

        if(ProjectContext?.AlarmManager != null)
        {
            RaisePropertyChanged(nameof(TimeStampColumnWidth));
            RaisePropertyChanged(nameof(ValueColumnWidth));
            RaisePropertyChanged(nameof(HeaderValueString));
        }

        SortAndAddAlarms();
        UpdateResetTypeHelpText();
    }

    /// <summary>
    /// Hides the tooltip when there is no project or when the extension point gives no description
    /// key.
    /// </summary>
    private void UpdateResetTypeHelpText()
    {
        if(ProjectContext == null)
        {
            ResetTypeToolTipVisible = false;
            return;
        }

        IAlarmManagerProvisioning alarmManagerProvisioning = _extensionManager.GetAlarmManagerExtensionPoint(ProjectContext.ExtensionGuid);

        string resetTypeDescriptionKey = alarmManagerProvisioning?.ResetTypeDescriptionKey;

        if(!string.IsNullOrEmpty(resetTypeDescriptionKey))
        {
            //First try to get resource from connected extension
            string resetTypesDescriptionString = _extensionManager.GetResourceStringOrNull(resetTypeDescriptionKey, ProjectContext);

            //If we do not have a connected extension providing the string try to get it from the core
            if(resetTypesDescriptionString == null)
            {
                // The core resources are tried first, then the shared resources; if every lookup
                // gives null, the tooltip is still shown with null text.
                resetTypesDescriptionString = Ixnemex.Core.Properties.Resources.ResourceManager.GetString(resetTypeDescriptionKey)
                    ?? Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager.GetString(resetTypeDescriptionKey);
            }

            ResetTypesHelpText = resetTypesDescriptionString;
            ResetTypeToolTipVisible = true;
        }
        else
        {
            ResetTypeToolTipVisible = false;
        }
    }

    private void OnAlarmViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only these two properties affect filtering and ordering, so changes to any other
        // property skip the rebuild.
        if(e.PropertyName == nameof(AlarmViewModel.Description) || e.PropertyName == nameof(AlarmViewModel.Group))
        {
            SortAndAddAlarms();
            CommandManager.InvalidateRequerySuggested();
        }
    }

    private void SortAndAddAlarms()
    {
        Alarms.Clear();

        if(_alarmSource != null)
        {
            // Alarms without a description, or in a hidden group, are never listed.
            List<AlarmViewModel> definableAlarms = _alarmSource.Where(d => !string.IsNullOrWhiteSpace(d.Description) && d.Group.Visible).ToList();

            List<AlarmViewModel> validAlarmHolder = definableAlarms.Where(d => d.TimeStamp == null).ToList();

            // Example: an untimed alarm A plus B at 10:00 and C at 11:00 gives A, C, B, with
            // untimed alarms first and then the newest first.
            if(ShouldSortByTimeStamp)
            {
                validAlarmHolder.AddRange(definableAlarms.Where(d => d.TimeStamp != null).OrderByDescending(d => d.TimeStamp));
            }
            else
            {
                // Here the list is replaced outright. Alarms are ordered by the value of their own
                // property whose name is the group's GroupName, read by reflection; a missing
                // property or a null value sorts as an empty string. Alarms that have a time stamp
                // are left out.
                validAlarmHolder = definableAlarms
                    .OrderBy(d =>
                    {
                        PropertyInfo groupName = d.GetType().GetProperty(d.Group.GroupName);

                        return groupName?.GetValue(d)?.ToString() ?? string.Empty;
                    })
                    .Where(d => d.TimeStamp == null && d.Group.Visible).ToList();
            }

            foreach(AlarmViewModel validAlarm in validAlarmHolder)
            {
                Alarms.Add(validAlarm);
            }
        }

        // True when the listed alarms span at least two distinct group names.
        HasMultipleAlarmGroups = Alarms
            .Where(d => d.Group.Visible)
            .GroupBy(d => d.Group.Name)
            .Count() > 1;
    }
}
