/*
 * Presents one alarm type to the UI. The constructor validates its dependencies, stores the model
 * and builds the severity list once; every other property reads the wrapped AlarmType on demand
 * and falls back to empty, zero or false. HelpTextAvailable decides whether help exists, and
 * ShowHelpCommand hands the alarm type to the view service to show it. ResetTypeDescription builds
 * a multi-line text through the two static helpers, which turn severities and reset types into
 * resolved strings.
 */
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnemex.Best.Common.UI.ViewModels.Models;

public class AlarmTypeViewModel : ViewModelBase
{
    private readonly IDataService _dataService;
    private readonly IViewService _viewService;
    private readonly IStringConstantResolver _stringConstResolver;

    public AlarmTypeViewModel(IDataService dataService,
                              AlarmType alarmType,
                              IProjectContext projectContext,
                              IViewService viewService,
                              IStringConstantResolver stringConstResolver)
    {
        if (dataService == null)
            throw new ArgumentNullException(nameof(dataService));
        if (alarmType == null)
            throw new ArgumentNullException(nameof(alarmType));
        if (projectContext == null)
            throw new ArgumentNullException(nameof(projectContext));
        _dataService = dataService;
        _viewService = viewService;
        // The resolver is required because GetSeverityText and GetResetTypeText call it without
        // checking for null.
        _stringConstResolver = stringConstResolver ?? throw new ArgumentException(nameof(stringConstResolver));

        AlarmType = alarmType;

        // The list is built once here, so later changes to the model's severities do not show up.
        // It is sorted by enum value, highest first, and each entry keeps only the severity's
        // ToString name.
        _alarmSeverities = AlarmType.AlarmSeverities.OrderByDescending(x => x).Select(x => new AlarmSeverityViewModel() { Status = x.ToString() }).ToList();

        ShowHelpCommand = new RelayCommand(ShowHelpCommand_Execute);
    }

    public AlarmType AlarmType { get; }

    /// <summary>
    /// Alarm-type ID
    /// </summary>
    public string Id => AlarmType?.Id ?? string.Empty;

    /// <summary>
    /// Device error code
    /// </summary>
    public int DeviceErrorCode => AlarmType?.DeviceErrorCode ?? 0;

    /// <summary>
    /// Description
    /// </summary>
    public string Description => AlarmType?.Description ?? string.Empty;

    private bool HasDetailDescription => AlarmType?.HasDetailDescription ?? false; // Detail description, if exists, will overcome the other Help items

    /// <summary>
    /// Detail description
    /// </summary>
    public string DetailDescription => AlarmType?.DetailDescription ?? string.Empty;

    /// <summary>
    /// Alarm categories the alarm type belongs to (where applicable)
    /// </summary>
    public IEnumerable<AlarmCategory> Categories => AlarmType?.AlarmCategories ?? Enumerable.Empty<AlarmCategory>();

    /// <summary>
    /// Joins the category names with a comma and a space, so categories A and B give "A, B"; no
    /// categories give an empty string.
    /// </summary>
    public string CategoriesText => string.Join(", ", Categories.Select(x => x.Name));

    public bool IsUnknownDeviceError => AlarmType?.AlarmTypeId == PresentationConstants.ALARM_TYPE_ERROR_UNKNOWN_DEVICE_ERROR;

    /// <summary>
    /// default for bool is false, so a missing alarm type counts as having no causes.
    /// </summary>
    private bool AnyCauses() => AlarmType?.AnyCauses() ?? default;

    private readonly List<AlarmSeverityViewModel> _alarmSeverities;

    public IEnumerable<AlarmSeverityViewModel> AlarmSeverities => _alarmSeverities;

    /// <summary>
    /// True whenever a detail description exists; otherwise true only if the alarm type has at
    /// least one cause.
    /// </summary>
    public bool HelpTextAvailable
    {
        get
        {
            if (AlarmType == null)
                return false;

            if (!HasDetailDescription) // Detail description, if exists, will overcome the other Help items
                return AnyCauses();

            return true;
        }
    }

    /// <summary>
    /// Builds "&lt;title&gt; &lt;severity name&gt;" from resolved strings; a severity outside the
    /// four cases leaves only the title and a trailing space.
    /// </summary>
    private static string GetSeverityText(AlarmSeverity alarmSeverity, IStringConstantResolver stringConstResolver)
    {
        string str = string.Concat(stringConstResolver.Resolve(Strings.SEVERITY_TITLE, string.Empty), " ");
        switch (alarmSeverity)
        {
            case AlarmSeverity.Information:
                str = string.Concat(str, stringConstResolver.Resolve(Strings.SEVERITY_INFORMATION, string.Empty));
                break;
            case AlarmSeverity.Warning:
                str = string.Concat(str, stringConstResolver.Resolve(Strings.SEVERITY_WARNING, string.Empty));
                break;
            case AlarmSeverity.Error:
                str = string.Concat(str, stringConstResolver.Resolve(Strings.SEVERITY_ERROR, string.Empty));
                break;
            case AlarmSeverity.Fatal:
                str = string.Concat(str, stringConstResolver.Resolve(Strings.SEVERITY_FATAL, string.Empty));
                break;
        }
        return str;
    }

    /// <summary>
    /// Maps each reset type to its resolved label; any unlisted value gives an empty string.
    /// </summary>
    internal static string GetResetTypeText(AlarmResetType resetType, IStringConstantResolver stringConstResolver) => resetType switch
    {
        AlarmResetType.Auto => stringConstResolver.Resolve(Strings.ALARM_TYPE_RESET_TYPE_AUTO, string.Empty),
        AlarmResetType.Manual => stringConstResolver.Resolve(Strings.ALARM_TYPE_RESET_TYPE_MANUAL, string.Empty),
        AlarmResetType.AutomaticSwitchTrue => stringConstResolver.Resolve(Strings.ALARM_TYPE_RESET_TYPE_AUTOMATIC_SWITCH_TRUE, string.Empty),
        AlarmResetType.AutomaticSwitchFalse => stringConstResolver.Resolve(Strings.ALARM_TYPE_RESET_TYPE_AUTOMATIC_SWITCH_FALSE, string.Empty),
        AlarmResetType.AutomaticImmediately => stringConstResolver.Resolve(Strings.ALARM_TYPE_RESET_TYPE_AUTOMATIC_IMMEDIATELY, string.Empty),
        AlarmResetType.ConfirmedPermanentProcessFinished => stringConstResolver.Resolve(Strings.ALARM_TYPE_RESET_TYPE_CONFIRMED_PERMANENT_PROCESS_FINISHED, string.Empty),
        _ => string.Empty,
    };

    /// <summary>
    /// Gives one line per severity that has reset types, with the labels right after the colon and
    /// no space. For example, Warning with Auto and Manual, then Error with Manual, gives
    /// "&lt;title&gt; &lt;warning&gt;:&lt;auto&gt;, &lt;manual&gt;\n&lt;title&gt;
    /// &lt;error&gt;:&lt;manual&gt;". Severities are read in the model's own order, not in the
    /// sorted order of AlarmSeverities.
    /// </summary>
    public string ResetTypeDescription
    {
        get
        {
            if (AlarmType == null)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            foreach (AlarmSeverity alarmSeverity in AlarmType.AlarmSeverities)
            {
                AlarmResetType[] resetTypes = AlarmType.GetResetTypes(alarmSeverity);
                // A severity whose reset types are null or empty is skipped and adds no separator.
                if (resetTypes == null || resetTypes.Length == 0)
                    continue;

                // The newline goes before every line except the first, so the text never ends with
                // a separator.
                if (sb.Length > 0)
                    sb.Append("\n");
                sb.Append(string.Concat(GetSeverityText(alarmSeverity, _stringConstResolver), ":"));
                // A separate builder joins this severity's labels, so the comma check looks only
                // at this severity.
                StringBuilder sb2 = new StringBuilder();
                foreach (AlarmResetType r in resetTypes)
                {
                    if (sb2.Length > 0)
                        sb2.Append(", ");
                    sb2.Append(GetResetTypeText(r, _stringConstResolver));
                }

                sb.Append(sb2.ToString());
            }

            return sb.ToString();
        }
    }

    public RelayCommand ShowHelpCommand { get; private set; }

    /// <summary>
    /// Passes the wrapped model itself, not this view model, to the dialog.
    /// </summary>
    private void ShowHelpCommand_Execute() => _viewService.ShowAlarmTypeHelpDialog(AlarmType);
}
