/*
 * Presents one Parameter model to a property grid. It turns the parameter's default, actual and
 * user values into display strings through a ParameterValueConverter, and writes typed-in user
 * values back through that same converter. The constructor subscribes to the parameter's
 * PropertyChanged, the unit system service and the project context's hint-text event, and
 * Parameter_PropertyChanged turns model changes into notifications for the derived view
 * properties. Error and read-only hint texts are rebuilt on demand by UpdateErrorText and
 * UpdateReadOnlyHint. Editing goes through relay commands that IsEditAllowed gates and an optional
 * extension point carries out, and Cleanup detaches every handler the constructor and the enum
 * setup attached.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using System;
using System.ComponentModel;
using System.Globalization;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Common.UI.Converters;
using Ixnemex.Best.Shared.PresentationLogic.Parameters;
using Ixnemex.Common;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Mapping.Mapping;
using System.Collections.ObjectModel;
using System.Linq;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Best.Common.UI.ViewModels.Models
{
    /// <summary>
    /// The debugger display reads the three value strings through their properties, so hovering an
    /// instance runs the same converter formatting as the view.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Id = {Id}: Actual={ActualValue}, User={UserValue}, Default={DefaultValue}")]
    public class ParameterViewModel : ViewModelBase, IStringLookup
    {
        /// <summary>
        /// Level of the current user. It is compared against each parameter's and each enum value's
        /// UserLevelWrite, and a value counts as writable when its level is less than or equal to
        /// this one.
        /// </summary>
        private readonly int _userLevel;
        /// <summary>
        /// Set from the parameter's custom metadata when the "NoSubstitutableMapping" change
        /// arrives. While it is true, Unit is empty and ActualValue shows a fixed resource text
        /// instead of the converted value.
        /// </summary>
        private bool _hideUnitOfEnums = false;
        /// <summary>
        /// The wrapped model, fixed for the lifetime of this instance and visible to other types in
        /// the same assembly.
        /// </summary>
        internal readonly Parameter _parameter;
        private EditMode _editing;
        private string _error;
        private readonly IParameterViewModelExtensionPoint _parameterViewModelExPoint;
        private readonly IUnitSystemService _unitSystemService;
        /// <summary>
        /// Not readonly because it is replaced whenever the parameter's unit or the active unit
        /// system changes. Every value, unit and min/max string is formatted through the current
        /// instance.
        /// </summary>
        private ParameterValueConverter _parameterValueConverter;
        private readonly ParameterGroupViewModel _group;
        private string _readOnlyHint = string.Empty;
        /// <summary>
        /// Enum choices with a leading blank entry, rebuilt by
        /// InitializeValidValuesAndValidStringValues; it stays null for a parameter that never had
        /// an enum.
        /// </summary>
        private ObservableCollection<EnumValueViewModel> _validValues;
        /// <summary>
        /// Names of ValidValues in the same order, kept in step by EnumCheckbox_OnPropertyChanged.
        /// </summary>
        private ObservableCollection<string> _validStringValues;
        /// <summary>
        /// Each command field is filled lazily by its property on first access and reused after
        /// that.
        /// </summary>
        private RelayCommand _editCommand;
        private RelayCommand _editCommandDefaultValue;
        private RelayCommand _editCommandActualValue;
        private RelayCommand _clearUserValueCommand;
        private readonly IProjectContext _projectContext;
        private IParameterInfoProvider _parameterInfoProvider;
        private readonly IExtensionManager _extensionManager;
        private readonly IViewService _viewService;

        /// <summary>
        /// Only unitSystemService and parameterInfoProvider are checked explicitly. projectContext
        /// and parameter are dereferenced during construction, so they must be non-null too. The
        /// extension point may be null, while the extension manager and view service are only
        /// dereferenced when GetString or ShowHelp are called.
        /// </summary>
        public ParameterViewModel(IProjectContext projectContext, Parameter parameter, ParameterGroupViewModel group, int userLevel, IParameterViewModelExtensionPoint parameterViewModelExPoint, IUnitSystemService unitSystemService, IParameterInfoProvider parameterInfoProvider, IExtensionManager extensionManager, IViewService viewService)
        {
            if (unitSystemService == null)
            {
                throw new ArgumentNullException(nameof(unitSystemService));
            }

            _projectContext = projectContext;
            _parameter = parameter;
            _group = group;
            _userLevel = userLevel;
            _parameterViewModelExPoint = parameterViewModelExPoint;
            _parameterInfoProvider = parameterInfoProvider ?? throw new ArgumentNullException(nameof(parameterInfoProvider));
            _extensionManager = extensionManager;
            _viewService = viewService;

            _unitSystemService = unitSystemService;
            // These subscriptions keep the view model reachable from the services. Cleanup removes
            // them.
            _unitSystemService.OnUnitSystemChange += UnitSystemService_OnUnitSystemChange;
            _projectContext.ParameterMappingHintTextIdsUpdated += OnParameterMappingHintTextIdsUpdated;

            // An extension point that overrides normal behaviour turns editing off (None).
            // Otherwise an enum parameter gets a choice list and any other parameter gets free
            // text, so an enum parameter without an extension point gets Choices.
            if (_parameterViewModelExPoint != null)
            {
                if (_parameterViewModelExPoint.ShouldOverrideNormalBehavior(parameter))
                {
                    Editing = EditMode.None;
                }
                else
                {
                    Editing = parameter.Enum != null ? EditMode.Choices : EditMode.Text;
                }
            }
            else
            {
                Editing = parameter.Enum != null ? EditMode.Choices : EditMode.Text;
            }
            _parameter.PropertyChanged += Parameter_PropertyChanged;
            // The converter has to exist before UpdateErrorText runs, because several error texts
            // format min or max values through it.
            _parameterValueConverter = new ParameterValueConverter(_parameter.Unit, _unitSystemService.UnitSystem, _unitSystemService.PressureRelation);
            // Error starts out null, so only a parameter that already carries an error needs its
            // text computed here; an Ok parameter keeps Error null until something recomputes it.
            if (parameter.UserValueError != Parameter.ValueError.Ok)
            {
                UpdateErrorText();
            }
            // The read-only hint is fetched only for a parameter that is read-only at
            // construction. Later changes arrive through Parameter_PropertyChanged or the
            // hint-text event.
            if(parameter.ReadOnly)
            {
                UpdateReadOnlyHint();
            }

            ShowHelpCommand = new RelayCommand(() => ShowHelp(HelpText));
            // Ensure the valid values are initialized if the parameter is an enum type
            InitializeValidValuesAndValidStringValues();
        }

        #region data members

        /// <summary>
        /// <strong>Description :</strong> Defines the edit mode for the parameter
        /// </summary>
        public EditMode Editing
        {
            get { return _editing; }
            // Only the constructor sets the mode, and the equality check avoids a notification
            // when the value is unchanged.
            private set
            {
                if (value != _editing)
                {
                    _editing = value;
                    RaisePropertyChanged(nameof(Editing));
                }
            }
        }

        public ParameterGroupViewModel Group
        {
            get { return _group; }
        }

        public string Name
        {
            get
            {
                return _parameter.DisplayText;
            }
        }

        public string Id
        {
            get { return _parameter.Id; }
        }

        public string Unit
        {
            get
            {
                // Returns empty while _hideUnitOfEnums is set, so unit labels vanish at the same
                // time as the actual value is replaced.
                return _hideUnitOfEnums ? string.Empty : _parameterValueConverter.Unit;
            }
        }

        public bool IsMappedParameter
        {
            get { return _parameter.IsMapped; }
        }

        public bool HelpTextAvailable
        {
            get { return !string.IsNullOrWhiteSpace(_parameter.HelpText); }
        }

        public string HelpText
        {
            get { return _parameter.HelpText ?? ""; }
        }

        /// <summary>
        /// <strong>Description :</strong> Converts the parameter default value to a string for our ViewModel
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return _parameterValueConverter.Convert(_parameter, ParameterFormattingExtension.ValueEntry.Default);
            }
        }

        /// <summary>
        /// <strong>Description :</strong> Converts the parameter actual value to a string for our ViewModel
        /// </summary>
        public string ActualValue
        {
            get
            {
                // While _hideUnitOfEnums is set, the actual value is replaced by a fixed localized
                // resource text instead of the converted number.
                return _hideUnitOfEnums ? Ixnemex.Core.Properties.Resources.ParamTranscriticalShortIndicationText : _parameterValueConverter.Convert(_parameter, ParameterFormattingExtension.ValueEntry.Actual);
            }
        }

        /// <summary>
        /// <strong>Description :</strong> Returns the actual value if the parameter has one, otherwise the default value
        /// </summary>
        public string ActualOrDefaultValue
        {
            get
            {
                // The choice rests on the model's HasActualValue flag, so an actual value that
                // formats to an empty string is still chosen over the default.
                return _parameter.HasActualValue ? ActualValue : DefaultValue;
            }
        }

        public string ActualValueWithUnit
        {
            get
            {
                // For example, ActualValue "12.5" with Unit "bar" gives "12.5 bar". With an empty
                // unit the trailing space is trimmed, giving "12.5". A blank actual value yields
                // an empty string, never a lone unit.
                string value = ActualValue;
                if (!string.IsNullOrWhiteSpace(value))
                    return string.Format("{0} {1}", value, _hideUnitOfEnums ? string.Empty : Unit).Trim();
                return string.Empty;
            }
        }

        /// <summary>
        /// <strong>Description :</strong> Converts the parameter user value to a string for our ViewModel
        /// as well as validate the values for use in the property grid get / set methods
        /// </summary>
        public string UserValue
        {
            get
            {
                return _parameterValueConverter.Convert(_parameter, ParameterFormattingExtension.ValueEntry.User);
            }
            set
            {
                // Null or empty input is handed to the converter as null, which is the path
                // ClearUserValueCommand uses. Any exception from the conversion is caught, so the
                // setter never throws back into a binding. The setter raises no notification
                // itself; the refresh comes from the model through Parameter_PropertyChanged.
                try
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        _parameterValueConverter.ConvertBack(_parameter, null, false);
                        return;
                    }
                    _parameterValueConverter.ConvertBack(_parameter, value, false);
                }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// <strong>Description :</strong>
        /// - Gets/sets a flag for showing the warning about actual value != default value
        /// <strong>What :</strong>
        /// - Possible values: 
        ///   - true:  The actual value of the parameter is not the default value and containing dialog should show this.
        ///   - false: The actual value of the parameter does not require showing a warning about this.
        /// </summary>
        public bool IsDefaultValueNotActual
        {
            // All four conditions must hold, so a read-only, disabled or diff-ignoring parameter
            // never shows this warning even when the values differ.
            get { return _parameter.IsDefaultValueNotActual && !_parameter.IgnorePropertyDiffs && !_parameter.ReadOnly && Enabled; }
        }

        /// <summary>
        /// <strong>Description :</strong>
        /// - Gets/sets a flag for showing the warning about actual value != user value
        /// <strong>What :</strong>
        /// - Possible values: 
        ///   - true:  The actual value of the parameter is not the user value and containing dialog should show this.
        ///   - false: The actual value of the parameter does not require showing a warning about this.
        /// </summary>
        public bool IsUserValueNotActual
        {
            // Uses the same gating as IsDefaultValueNotActual, applied to the difference between
            // user value and actual value.
            get { return _parameter.IsUserValueNotActual && !_parameter.IgnorePropertyDiffs && !_parameter.ReadOnly && Enabled; }
        }

        // Sets the error message to the user depending on the error type
        public string Error
        {
            get
            {
                return _error;
            }
            // The setter also raises the dependent flags, so views bound to HasError or ErrorHint
            // refresh when the text changes. The equality check also ends the round trip through
            // the overridden RaisePropertyChanged, which recomputes the text and finds it
            // unchanged.
            private set
            {
                if (value != _error)
                {
                    _error = value;
                    RaisePropertyChanged(nameof(Error));
                    RaisePropertyChanged(nameof(HasError));
                    RaisePropertyChanged(nameof(HasErrorNoValue));
                    RaisePropertyChanged(nameof(ErrorHint));
                    RaisePropertyChanged(nameof(HasErrorHint));
                }
            }
        }

        public string ErrorHint
        {
            get
            {
                // A real error takes precedence. Only an error-free parameter that is shown solely
                // because it has a user value gets the informational resource text.
                if (HasError)
                {
                    return Error;
                }
                else if (VisibleDueToUserValue)
                {
                    return Resources.TextParameterShownDueToUserValue;
                }
                return string.Empty;
            }
        }


        public bool HasErrorHint
        {
            get
            {
                return HasError || VisibleDueToUserValue;
            }
        }

        public string ReadOnlyHint
        {
            get
            {
                return _readOnlyHint;
            }
            // Null is stored as an empty string, so HasReadOnlyHint only needs a whitespace check.
            set
            {
                if (value != _readOnlyHint)
                {
                    _readOnlyHint = value ?? string.Empty;
                    RaisePropertyChanged(nameof(ReadOnlyHint));
                    RaisePropertyChanged(nameof(HasReadOnlyHint));
                }
            }
        }

        public bool HasReadOnlyHint
        {
            get
            {
                // A hint is reported only while the parameter is read-only, so a text left over
                // after ReadOnly turns false is hidden without being cleared.
                return ReadOnly && !string.IsNullOrWhiteSpace(_readOnlyHint);
            }
        }

        public bool Enabled
        {
            get { return _parameter.Enabled; }
        }

        public bool Visible
        {
            // A hidden parameter is still shown when it has a user value and a non-blank display
            // text. For example, Visible false with HasUserValue true and a DisplayText gives
            // true; with a blank DisplayText the result stays false.
            get { return _parameter.Visible || (_parameter.HasUserValue && !string.IsNullOrWhiteSpace(_parameter.DisplayText)); }
        }

        public bool VisibleDueToUserValue
        {
            // True exactly when Visible is true only because of the user value; ErrorHint and
            // HasErrorHint rely on this case.
            get { return !_parameter.Visible && _parameter.HasUserValue && !string.IsNullOrWhiteSpace(_parameter.DisplayText); }
        }

        public bool HasError
        {
            get
            {
                return _parameter.UserValueError != Parameter.ValueError.Ok;
            }
        }

        public bool HasErrorNoValue
        {
            get
            {
                // Set when there is an error and the stored user value file string is blank.
                return HasError && string.IsNullOrWhiteSpace(_parameter.UserValueFileString);
            }
        }

        public bool ReadOnly
        {
            get { return _parameter.ReadOnly; }
        }

        /// <summary>
        /// <strong>Description :</strong> Returns if the parameter has user value or if the parameter has user value and is disabled but has user value
        /// </summary>
        public bool ReadOnlyOrDisabledWithUserValue
        {
            get
            {
                // For example, a read-only parameter with a user value gives true here and false
                // in ReadOnlyOrDisabledAndNoUserValue. Because HasUserValue is negated between
                // them, the two flags are never both true.
                return HasUserValue && (ReadOnly || !Enabled);
            }
        }

        /// <summary>
        /// <strong>Description :</strong> Returns if the parameter has no user value and is readonly or disabled
        /// </summary>
        public bool ReadOnlyOrDisabledAndNoUserValue
        {
            get
            {
                return !HasUserValue && (ReadOnly || !Enabled);
            }
        }
        /// <summary>
        /// <strong>Description :</strong> Returns IconResource Name as string if exists,
        /// otherwise returns null
        /// </summary>
        public string ParameterIcon
        {
            get
            {
                // A new StaticResourceConverter looks up the configured key, and a key that
                // resolves to nothing yields null. An empty or missing key is returned unchanged.
                if (!string.IsNullOrEmpty(_parameter.Icon))
                {
                    // The configured icon key should also be available from code as a resource, otherwise use default icon
                    StaticResourceConverter resourceConverter = new StaticResourceConverter();
                    if (resourceConverter.Convert(_parameter.Icon, null, null, CultureInfo.CurrentCulture) == null)
                        return null;
                }

                return _parameter.Icon;
            }
        }

        public bool HasUserValue
        {
            get { return _parameter.HasUserValue; }
        }

        /// <summary>
        /// <strong>Description :</strong> Valid options for enums
        /// </summary>
        public ObservableCollection<EnumValueViewModel> ValidValues
        {
            get
            {
                return _validValues;
            }

            set
            {
                _validValues = value;
            }
        }  
        
        public ObservableCollection<string> ValidStringValues
        {
            get
            {
                return _validStringValues;
            }

            set
            {
                _validStringValues = value;
            }
        }

        public RelayCommand EditCommand
        {
            // EditCanExecute is the guard, so IsEditAllowed decides whether a control bound to
            // this command is enabled.
            get { return _editCommand ?? (_editCommand = new RelayCommand(EditExecute, EditCanExecute)); }
        }

        public RelayCommand EditCommandDefaultValue
        {
            get { return _editCommandDefaultValue ?? (_editCommandDefaultValue = new RelayCommand(EditExecuteDefaultValue, EditCanExecuteDefaultValue)); }
        }

        public RelayCommand EditCommandActualValue
        {
            get { return _editCommandActualValue ?? (_editCommandActualValue = new RelayCommand(EditExecuteActualValue, EditCanExecuteActualValue)); }
        }

        public RelayCommand ClearUserValueCommand
        {
            // Has no can-execute guard; running it writes an empty string to UserValue.
            get { return _clearUserValueCommand ?? (_clearUserValueCommand = new RelayCommand(EditClearUserValue)); }
        }

        public int UserLevel
        {
            // Reports the parameter's read level, not the _userLevel this view model was built
            // with.
            get { return _parameter.UserLevelRead; }
        }

        /// <summary>
        /// Assigned in the constructor to open the current HelpText through ShowHelp.
        /// </summary>
        public RelayCommand ShowHelpCommand { get; private set; }

        #endregion

        /// <summary>
        /// This method opens a help text dialog
        /// </summary>
        /// <param name="helpText">the text to be shown</param>
        public void ShowHelp(string helpText)
        {
            // Opening the dialog is left entirely to the view service passed to the constructor.
            _viewService.ShowHelpDialog(helpText);
        }

        /// <summary>
        /// Updates hint texts if they are available
        /// <param name="sender">The sender object of the event</param>
        /// <param name="args">Event parameters</param>
        /// </summary>
        private void OnParameterMappingHintTextIdsUpdated(object sender, ParameterMappingHintTextIdUpdateEventArgs args)
        {
            // Check whether this parameter has updated mapping hints
            if (args.ParameterId != _parameter.Id)
            {
                return;
            }

            // A read-only change refreshes ReadOnlyHint. A value-mapping change refreshes Error,
            // whose OutOfRangeNoValidCombination text comes from the same hint source. Any other
            // property is ignored.
            switch (args.Property)
            {
                case ItemProperty.ReadOnly:
                    UpdateReadOnlyHint();
                    break;
                case ItemProperty.ValueMapping:
                    UpdateErrorText();
                    break;
            }
        }

        private void UnitSystemService_OnUnitSystemChange(object sender, UnitSystemChangeEventArgs e)
        {
            // The new unit system and pressure relation are taken from the event arguments, and
            // the converter is replaced before any text is rebuilt so the hints use the new units.
            _parameterValueConverter = new ParameterValueConverter(_parameter.Unit, e.UnitSystem, e.PressureRelation);

            // Only texts that are currently shown are recomputed, since they can contain numbers
            // formatted in the old units.
            if (HasErrorHint)
                UpdateErrorText();

            if (HasReadOnlyHint)
                UpdateReadOnlyHint();

            // An empty property name tells bindings that every property may have changed, so all
            // value and unit strings are read again. It does not match Error or ErrorHint in the
            // override, so no extra recompute happens.
            RaisePropertyChanged(string.Empty);
        }

        private bool IsEditAllowed(ItemValue type)
        {
            // Editing is possible only while the project context reports live logging; otherwise
            // every edit command is disabled.
            if (_projectContext.IsLiveLogging)
            {
                // For example, a read-only parameter with a user value, UserLevelWrite 2 and
                // _userLevel 3 may still be edited for ItemValue.UserValue, but not for the
                // default or actual value. A write level above _userLevel blocks all three. The
                // extension point receives the computed result and may change it either way.
                var canEdit = (!ReadOnly && Enabled) || (type == ItemValue.UserValue && ReadOnlyOrDisabledWithUserValue);
                canEdit = canEdit && _parameter.UserLevelWrite <= _userLevel;

                if (_parameterViewModelExPoint != null)
                {
                    canEdit = _parameterViewModelExPoint.EditCanExecute(_parameter, canEdit, type);
                }

                return canEdit;
            }

            return false;
        }

        private void EditExecute(ItemValue type)
        {
            if (_parameterViewModelExPoint == null)
            {
                // No default singleclick action defined.
                return;
            }
            // The extension point is told which value was targeted, so one handler serves all
            // three edit commands.
            _parameterViewModelExPoint.EditExecute(_parameter, type);
        }


        /// <summary>Property changed: update error hint etc, called from code above</summary>
        private void Parameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != _parameter)
            {
                return;
            }

            // Turns model property names into notifications for the view properties derived from
            // them. The names come from ParameterNumeric but are compared as plain strings, so
            // they match any Parameter that raises the same names.
            switch (e.PropertyName)
            {
                case nameof(ParameterNumeric.UserValueError):
                    RaisePropertyChanged(nameof(HasError));
                    RaisePropertyChanged(nameof(HasErrorNoValue));
                    RaisePropertyChanged(nameof(Error));
                    RaisePropertyChanged(nameof(ErrorHint));
                    RaisePropertyChanged(nameof(HasErrorHint));
                    break;
                // A changed enum rebuilds the choice lists first, then refreshes every value
                // string.
                case nameof(ParameterNumeric.Enum):
                    InitializeValidValuesAndValidStringValues();
                    RaisePropertyChanged(nameof(DefaultValue));
                    RaisePropertyChanged(nameof(ActualValue));
                    RaisePropertyChanged(nameof(ActualValueWithUnit));
                    RaisePropertyChanged(nameof(UserValue));
                    break;
                case nameof(ParameterNumeric.DisplayText):
                    RaisePropertyChanged(nameof(Name));
                    RaisePropertyChanged(nameof(Error));
                    break;
                case nameof(ParameterNumeric.Unit):
                    // The converter holds the unit, so it must be rebuilt before Unit and
                    // ActualValueWithUnit are read again.
                    _parameterValueConverter = new ParameterValueConverter(_parameter.Unit, _unitSystemService.UnitSystem, _unitSystemService.PressureRelation);
                    RaisePropertyChanged(nameof(Unit));
                    RaisePropertyChanged(nameof(ActualValueWithUnit));
                    break;
                case nameof(ParameterNumeric.UserValue):
                    RaisePropertyChanged(nameof(UserValue));
                    RaisePropertyChanged(nameof(ReadOnlyOrDisabledWithUserValue));
                    RaisePropertyChanged(nameof(ReadOnlyOrDisabledAndNoUserValue));
                    break;
                case nameof(ParameterNumeric.ReadOnly):
                    RaisePropertyChanged(nameof(ReadOnly));
                    RaisePropertyChanged(nameof(ReadOnlyOrDisabledWithUserValue));
                    RaisePropertyChanged(nameof(ReadOnlyOrDisabledAndNoUserValue));
                    RaisePropertyChanged(nameof(IsDefaultValueNotActual));
                    RaisePropertyChanged(nameof(IsUserValueNotActual));
                    // The hint is fetched again on every ReadOnly change, whichever way it flips.
                    UpdateReadOnlyHint();
                    break;
                case nameof(ParameterNumeric.Enabled):
                    RaisePropertyChanged(nameof(Enabled));
                    RaisePropertyChanged(nameof(ReadOnlyOrDisabledWithUserValue));
                    RaisePropertyChanged(nameof(ReadOnlyOrDisabledAndNoUserValue));
                    RaisePropertyChanged(nameof(IsDefaultValueNotActual));
                    RaisePropertyChanged(nameof(IsUserValueNotActual));
                    break;
                case nameof(ParameterNumeric.IgnorePropertyDiffs):
                    RaisePropertyChanged(nameof(IsDefaultValueNotActual));
                    RaisePropertyChanged(nameof(IsUserValueNotActual));
                    break;
                case "NoSubstitutableMapping": // ParameterNumeric of this version has no such property
                    // The metadata flag decides whether units and the actual value are replaced,
                    // and notifications are raised only when it really flips.
                    bool newSubMap = _parameter.GetCustomMetadata<bool>(BEST.Shared.Resources.MetaDataKeyConstants.ParameterTreeDisplayIfNoSubstitutableMapping);
                    if (newSubMap != _hideUnitOfEnums)
                    {
                        _hideUnitOfEnums = newSubMap;
                        RaisePropertyChanged(nameof(ActualValue));
                        RaisePropertyChanged(nameof(ActualValueWithUnit));
                        RaisePropertyChanged(nameof(ActualOrDefaultValue));
                        RaisePropertyChanged(nameof(Unit));
                    }
                    break;
                default:
                    // Any other name is forwarded unchanged, which reaches view properties with
                    // the same names such as ActualValue, DefaultValue or Visible. The combined
                    // strings built from them are then raised as well.
                    RaisePropertyChanged(e.PropertyName);
                    if (e.PropertyName == nameof(ParameterNumeric.ActualValue) || e.PropertyName == nameof(ParameterNumeric.Unit))
                    {
                        RaisePropertyChanged(nameof(ActualValueWithUnit));
                    }
                    if (e.PropertyName == nameof(ParameterNumeric.ActualValue) || e.PropertyName == nameof(ParameterNumeric.DefaultValue))
                    {
                        RaisePropertyChanged(nameof(ActualOrDefaultValue));
                    }
                    if (e.PropertyName == nameof(Parameter.Visible))
                    {
                        RaisePropertyChanged(nameof(ErrorHint));
                        RaisePropertyChanged(nameof(HasErrorHint));
                        RaisePropertyChanged(nameof(ReadOnlyHint));
                        RaisePropertyChanged(nameof(HasReadOnlyHint));
                        // The message asking groups to refresh visibility goes through
                        // ApplicationHelper.BeginInvokeOnDispatcher instead of being sent directly
                        // from this handler.
                        ApplicationHelper.BeginInvokeOnDispatcher(() =>
                        {
                            Messenger.Send(new MessageBase(), Constants.MessageToken.RefreshParameterGroupPropertiesVisibility);
                        });
                    }
                    break;
            }
        }
        /// <summary>Property changed: update error hint etc, called from MVVM framework</summary>
        public override void RaisePropertyChanged(string propertyName)
        {
            // Any notification for Error or ErrorHint first recomputes the error text, including
            // those raised by the Error setter itself; the setter's equality check stops that
            // recursion after one extra pass.
            if (propertyName == nameof(Error) || propertyName == nameof(ErrorHint))
            {
                UpdateErrorText();
            }
            base.RaisePropertyChanged(propertyName);
            // The model's IsMapped notification is also surfaced under this view model's
            // IsMappedParameter.
            if (propertyName == nameof(Parameter.IsMapped))
            {
                base.RaisePropertyChanged(nameof(IsMappedParameter));
            }
        }

        /// <summary>
        /// Builds a localized message from the model's UserValueError. Numeric range errors format
        /// their limits through the current converter, while non-numeric parameters fall back to
        /// the generic invalid-number text. Assigning Error at the end raises all the dependent
        /// notifications.
        /// </summary>
        public void UpdateErrorText()
        {
            string errorText = string.Empty;
            var parameterNumeric = _parameter as ParameterNumeric;
            var parameterText = _parameter as ParameterText;
            switch (_parameter.UserValueError)
            {
                case Parameter.ValueError.Ok:
                    errorText = string.Empty;
                    break;
                case Parameter.ValueError.OutOfRangeNoPossibleValues:
                    errorText = Resources.TextInvalidNumberNoValidString;
                    break;
                case Parameter.ValueError.OutOfRangeOnePossibleValue:
                    if (parameterNumeric != null)
                    {
                        errorText = string.Format(Resources.TextInvalidNumberOneValidString, _parameterValueConverter.Convert(parameterNumeric, ParameterFormattingExtension.ValueEntry.Min));
                    }
                    else
                    {
                        errorText = Resources.TextInvalidNumber;
                    }
                    break;
                case Parameter.ValueError.OutOfRangeOnlyMin:
                    if (parameterNumeric != null)
                    {
                        errorText = string.Format(Resources.TextInvalidNumberOnlyMinString, _parameterValueConverter.Convert(parameterNumeric, ParameterFormattingExtension.ValueEntry.Min));
                    }
                    else
                    {
                        errorText = Resources.TextInvalidNumber;
                    }
                    break;
                case Parameter.ValueError.OutOfRangeOnlyMax:
                    if (parameterNumeric != null)
                    {
                        errorText = string.Format(Resources.TextInvalidNumberOnlyMaxString, _parameterValueConverter.Convert(parameterNumeric, ParameterFormattingExtension.ValueEntry.Max));
                    }
                    else
                    {
                        errorText = Resources.TextInvalidNumber;
                    }
                    break;
                case Parameter.ValueError.OutOfRangeNoValidCombination:
                    // Hint texts from the project context take precedence, one per line; when
                    // there are none, a fixed resource text is used.
                    var hintPropertyValue = _projectContext.GetCurrentParameterHintTexts(_parameter.Id, ItemProperty.ValueMapping);
                    if (hintPropertyValue != null && hintPropertyValue.Count() > 0)
                        errorText = string.Join("\n", hintPropertyValue);
                    else
                        errorText = Resources.TextInvalidNumberNoValidCombinationString;
                    break;
                case Parameter.ValueError.TextNotAsciiCompliant:
                    // Only text parameters get the non-ASCII message; any other kind leaves the
                    // text empty.
                    if (parameterText != null)
                        errorText = Resources.TextInvalidNotAsciiCompliant;
                    break;
                case Parameter.ValueError.ValueNotWhenReadOnlyOrDisabled:
                    errorText = Resources.TextReadOnlyParameterHasUserValue;
                    break;
                default:
                    // Any remaining error kind shows both the minimum and the maximum, formatted
                    // through the converter.
                    errorText = string.Format(Resources.TextInvalidNumberString, _parameterValueConverter.Convert(parameterNumeric, ParameterFormattingExtension.ValueEntry.Min), _parameterValueConverter.Convert(parameterNumeric, ParameterFormattingExtension.ValueEntry.Max));
                    break;
            }
            Error = errorText;
        }

        public void UpdateReadOnlyHint()
        {
            // Each line from the provider becomes one line of the hint. An empty sequence gives an
            // empty hint, which makes HasReadOnlyHint false.
            ReadOnlyHint = string.Join("\n", _parameterInfoProvider.GetReadOnlyHint(_parameter, this));
        }

        private void InitializeValidValuesAndValidStringValues()
        {
            // A non-enum parameter keeps whatever lists it already has.
            if (_parameter.Enum == null)
            {
                return;
            }

            // Handlers on the previous entries are detached first, so replaced entries no longer
            // update ValidStringValues.
            if (ValidValues != null)
            {
                foreach (var item in ValidValues)
                {
                    item.PropertyChanged -= EnumCheckbox_OnPropertyChanged;
                }
            }

            // Only enum values that the current user level may write are offered.
            var enumValues =
                    from value in _parameter.Enum.ValueNames
                    where value.UserLevelWrite <= _userLevel
                    select new EnumValueViewModel(value);

            // A blank entry with a NaN value and an empty name is placed first. For example, three
            // enum values with write levels 0, 1 and 5 and a _userLevel of 3 give three entries:
            // the blank one, then the two allowed values.
            var entries = new[] { new EnumValueViewModel(new EnumValueNamePair(double.NaN, string.Empty, 0, 0)) }.Concat(enumValues).ToList();

            foreach (var item in entries)
            {
                item.PropertyChanged += EnumCheckbox_OnPropertyChanged;
            }

            ValidValues = new ObservableCollection<EnumValueViewModel>(entries);

            // The names are copied in the same order, blank entry included.
            ValidStringValues = new ObservableCollection<string>(ValidValues.Select(item => item.Name).ToList());
        }

        private void EnumCheckbox_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property change on any entry rebuilds the string list in place. Bound views keep
            // the same collection instance and see its Clear and Add notifications.
            ValidStringValues.Clear();

            foreach (var item in ValidValues)
            {
                ValidStringValues.Add(item.Name);
            }
        }

        public override void Cleanup()
        {
            // The service and parameter handlers are removed so they no longer keep this instance
            // alive or update it.
            _unitSystemService.OnUnitSystemChange -= UnitSystemService_OnUnitSystemChange;
            _projectContext.ParameterMappingHintTextIdsUpdated -= OnParameterMappingHintTextIdsUpdated;
            _parameter.PropertyChanged -= Parameter_PropertyChanged;

            // Enum entries are detached as well, matching the handlers added in
            // InitializeValidValuesAndValidStringValues.
            if (ValidValues != null)
            {
                foreach (var item in ValidValues)
                {
                    item.PropertyChanged -= EnumCheckbox_OnPropertyChanged;
                }
            }

            base.Cleanup();
        }

        /// <summary>
        /// Fetches a string from the language file
        /// </summary>
        public string GetString(string key)
        {
            // The extension manager resolves the key for this view model's project context.
            return _extensionManager.GetResourceString(key, _projectContext);
        }

        /// <summary>
        /// These parameterless wrappers adapt the relay commands to the shared EditExecute and
        /// IsEditAllowed, and each one fixes which value is targeted.
        /// </summary>
        private void EditExecute()
        {
            EditExecute(ItemValue.UserValue);
        }
        private bool EditCanExecute()
        {
            var value = IsEditAllowed(ItemValue.UserValue);
            return value;
        }

        private void EditExecuteDefaultValue()
        {
            EditExecute(ItemValue.DefaultValue);
        }

        private bool EditCanExecuteDefaultValue()
        {
            return IsEditAllowed(ItemValue.DefaultValue);
        }

        private void EditExecuteActualValue()
        {
            EditExecute(ItemValue.ActualValue);
        }

        private bool EditCanExecuteActualValue()
        {
            return IsEditAllowed(ItemValue.ActualValue);
        }

        private void EditClearUserValue()
        {
            // Goes through the UserValue setter, which passes the empty string to the converter as
            // null.
            UserValue = string.Empty;
        }
    }
}
