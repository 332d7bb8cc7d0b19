/*
 * Backs the settings dialog. It loads the UI language, the update-check flag, the unit system, the
 * pressure relation and the custom pressure and temperature units into bindable selections, and
 * enables OK only while one of them differs from its starting value. The constructor fills the
 * choice lists from three static lookups and then loads the current values through
 * UpdateSettingsBasedOnUnitService. Only after that does it snapshot the starting values that
 * CanOkExecuted compares against. OkExecuted applies the language, writes and saves the
 * application settings, pushes them into the unit system service through the static
 * UpdateUnitSystemService, and broadcasts refresh and close messages. Cancel stores nothing.
 */
using System;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Helpers;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Extensions;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Managers;
using Ixnemex.Best.Properties;

using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// Container for the settings together with a view model for the settings room.
    /// </summary>
    public class SettingsDialogViewModel : ViewModelBase
    {
        #region Private Fields

        private readonly ILanguageService _languageService;
        private readonly IUnitSystemService _unitSystemService;
        private readonly IError _errorService;
        private readonly IProjectContext _projectContext;

        /// <summary>
        /// Backing value for the update-check checkbox, seeded from App.AutoLookForNewVersion in
        /// the constructor.
        /// </summary>
        private bool _autoLookForNewVersion;
        /// <summary>
        /// The readonly _initial fields are taken once, at the end of the constructor, and are
        /// never changed. CanOkExecuted compares the live selections against them.
        /// </summary>
        private readonly bool _initialAutoLookForNewVersionValue;
        private readonly UnitSystemSetting _initialUnitSystemValue;
        private readonly PressureRelationType _initialPressureRelationValue;
        private readonly PressureUnit _initialPressureValue;
        private readonly TemperatureUnit _initialTemperatureValue;

        /// <summary>
        /// Language that matched the UI culture at construction. If no entry in Languages has that
        /// code, it stays null.
        /// </summary>
        private readonly LanguageViewModel _currentLanguage;
        private LanguageViewModel? _selectedLanguage;
        private LanguageViewModel[] _languages;

        private RelayCommand? _okCommand;
        private RelayCommand? _cancelCommand;
        private RelayCommand<string>? _selectUnitSystemCommand;

        /// <summary>
        /// These three fields are non-nullable, so the constructor assigns them straight away.
        /// UpdateSettingsBasedOnUnitService then replaces all three with values read from the
        /// service and the settings.
        /// </summary>
        private ResurceNameAndValue<PressureRelationType> _pressureRelationSelection;
        private ResurceNameAndValue<PressureUnit> _pressureSelection;
        private ResurceNameAndValue<TemperatureUnit> _temperatureSelection;
        /// <summary>
        /// Backing field for UnitSystemSetting. Assign through the property so that the
        /// IsXxxChecked notifications and the OK re-check run.
        /// </summary>
        internal UnitSystemSetting unitSystemSettingValue;

        #endregion

        #region Private Static Fields

        /// <summary>
        /// Each lookup maps an enum value to a pair that holds that same value and its display
        /// name, so lookup[key].Value == key. The Undefined relation uses its literal enum name
        /// instead of a resource string.
        /// </summary>
        private static readonly ImmutableDictionary<PressureRelationType, ResurceNameAndValue<PressureRelationType>> _pressureRelationResourceLookup = new[]
        {
            ResurceNameAndValue.KeyValuePair(PressureRelationType.GaugePressure, Resources.GaugePressure),
            ResurceNameAndValue.KeyValuePair(PressureRelationType.AbsolutePressure, Resources.AbsolutePressure),
            ResurceNameAndValue.KeyValuePair(PressureRelationType.DifferentialPressure, Resources.DifferentialPressure),
            ResurceNameAndValue.KeyValuePair(PressureRelationType.Undefined, nameof(PressureRelationType.Undefined)),
        }.ToImmutableDictionary();

        private static readonly ImmutableDictionary<PressureUnit, ResurceNameAndValue<PressureUnit>> _pressureSelectionLookup = new[]
        {
            ResurceNameAndValue.KeyValuePair(PressureUnit.Bar, Resources.Bar),
            ResurceNameAndValue.KeyValuePair(PressureUnit.Psi, Resources.Psi), 
        }.ToImmutableDictionary();

        private static readonly ImmutableDictionary<TemperatureUnit, ResurceNameAndValue<TemperatureUnit>> _temperatureSelectionLookup = new[]
        {
            ResurceNameAndValue.KeyValuePair(TemperatureUnit.Celsius, Resources.Celsius),
            ResurceNameAndValue.KeyValuePair(TemperatureUnit.Fahrenheit, Resources.Fahrenheit),
        }.ToImmutableDictionary();

        #endregion

        #region Public Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dataService">Send me a IOC mate.</param>
        /// <param name="projectManager">Send me a IOC mate.</param>
        /// <param name="languageService">Send me a IOC mate.</param>
        /// <param name="unitSystemService">Send me a IOC mate.</param>
        public SettingsDialogViewModel(IDataService dataService, ProjectManager projectManager, ILanguageService languageService, IUnitSystemService unitSystemService, IError errorService)
        {
            // Undefined is listed only for users at Level.Advanced or above.
            // UpdateSettingsBasedOnUnitService and UpdateUnitSystemService use the same level
            // test, so lower users never get Undefined selected.
            PressureRelationTypes = new ObservableCollection<ResurceNameAndValue<PressureRelationType>>(PressureRelationResourceLookup.Values.Where(d => d.Value != PressureRelationType.Undefined || App.UserLevel >= Level.Advanced));
            PressureSelections = new ObservableCollection<ResurceNameAndValue<PressureUnit>>(PressureSelectionLookup.Values);
            TemperatureSelections = new ObservableCollection<ResurceNameAndValue<TemperatureUnit>>(TemperatureSelectionLookup.Values);
            // ImmutableDictionary does not keep insertion order, so First() picks an arbitrary
            // entry here. That does not matter, because the entry is overwritten before the
            // constructor ends.
            _pressureRelationSelection = PressureRelationResourceLookup.Values.First();
            _pressureSelection = PressureSelectionLookup.Values.First();
            _temperatureSelection = TemperatureSelectionLookup.Values.First();
            if (dataService == null)
            {
                throw new ArgumentNullException(nameof(dataService));
            }

            if (projectManager == null)
            {
                throw new ArgumentNullException(nameof(projectManager));
            }

            if (languageService == null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }
            
            if (unitSystemService == null)
            {
                throw new ArgumentNullException(nameof(unitSystemService));
            }

            _projectContext = projectManager.ProjectContext;
            _languageService = languageService;
            _unitSystemService = unitSystemService;
            _errorService = errorService;

            // Languages and OkCommand must both be assigned before any property setter runs below.
            // Each setter calls OkCommand.NotifyCanExecuteChanged, and OkCommand would otherwise
            // still be null.
            this.Languages = dataService.GetLanguageViewModels().ToArray();
            this.OkCommand = new RelayCommand(this.OkExecuted, this.CanOkExecuted);
            this.CancelCommand = new RelayCommand(this.CancelExecuted);
            
            var currentLanguageCode = this._languageService.UiCulture.TwoLetterISOLanguageName;
            // Matches on the two-letter ISO code with an ordinal, case-sensitive comparison. For
            // example, a UI culture of de-DE gives "de", which must equal a LanguageViewModel.Code
            // exactly.
            this._currentLanguage = this.Languages.FirstOrDefault(d => string.CompareOrdinal(currentLanguageCode, d.Code) == 0) ?? this._currentLanguage;
            this.SelectedLanguage = this._currentLanguage;
            // Initial value and current value start out equal, so this part of CanOkExecuted
            // starts false.
            this._initialAutoLookForNewVersionValue = Ixnemex.Best.App.AutoLookForNewVersion;
            this.AutoLookForNewVersion = this._initialAutoLookForNewVersionValue;

            // The setters called from here re-query OK while the _initial fields are still at
            // their defaults. That only raises CanExecuteChanged; the snapshot taken just below is
            // what later comparisons use.
            UpdateSettingsBasedOnUnitService();

            _initialUnitSystemValue = UnitSystemSetting;
            _initialPressureRelationValue = PressureRelationSelection.Value;
            _initialPressureValue = PressureSelection.Value;
            _initialTemperatureValue = TemperatureSelection.Value;
        }
        #endregion

        #region Properties


        /// <summary>
        /// AutoLookForNewVersion checkbox. Only when the checkbox is checked, will the software carry out an auto check for version.
        /// </summary>
        public bool AutoLookForNewVersion
        {
            get => this._autoLookForNewVersion;
            set
            {
                this._autoLookForNewVersion = value;
                this.RaisePropertyChanged(nameof(AutoLookForNewVersion));
                this.OkCommand.NotifyCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets or sets the language selections.
        /// </summary>
        public LanguageViewModel[] Languages
        {
            get => this._languages;
            // Plain assignment that raises no change notification. The list is meant to be set
            // once, in the constructor.
            set => this._languages = value;
        }

        /// <summary>
        /// Gets or sets the currently selected language.
        /// </summary>
        public LanguageViewModel? SelectedLanguage
        {
            get => this._selectedLanguage;
            set
            {
                this._selectedLanguage = value;
                this.RaisePropertyChanged(nameof(this.SelectedLanguage));
                this.OkCommand.NotifyCanExecuteChanged();
            }
        }

        /// <summary>
        /// Gets a command for the OK button.
        /// </summary>
        public RelayCommand OkCommand
        {
            get => this._okCommand;
            private set => this._okCommand = value;
        }

        /// <summary>
        /// Gets a command for the cancel button.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get => this._cancelCommand;
            private set => this._cancelCommand = value;
        }

        private static ImmutableDictionary<PressureRelationType, ResurceNameAndValue<PressureRelationType>> PressureRelationResourceLookup
        {
            get => _pressureRelationResourceLookup;
        }

        private static ImmutableDictionary<PressureUnit, ResurceNameAndValue<PressureUnit>> PressureSelectionLookup
        {
            get => _pressureSelectionLookup;
        }

        private static ImmutableDictionary<TemperatureUnit, ResurceNameAndValue<TemperatureUnit>> TemperatureSelectionLookup
        {
            get => _temperatureSelectionLookup;
        }

        public ObservableCollection<ResurceNameAndValue<PressureRelationType>> PressureRelationTypes { get; }
        public ObservableCollection<ResurceNameAndValue<PressureUnit>> PressureSelections { get; }
        public ObservableCollection<ResurceNameAndValue<TemperatureUnit>> TemperatureSelections { get; }

        public ResurceNameAndValue<PressureRelationType> PressureRelationSelection
        {
            get => _pressureRelationSelection;
            set
            {
                // The != operator compares by Value and Name, not by reference. Assigning an equal
                // pair therefore raises no notification.
                if (_pressureRelationSelection != value)
                {
                    _pressureRelationSelection = value;
                    RaisePropertyChanged(nameof(PressureRelationSelection));
                    OkCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public ResurceNameAndValue<PressureUnit> PressureSelection
        {
            get => _pressureSelection;
            set
            {
                if (_pressureSelection != value)
                {
                    _pressureSelection = value;
                    RaisePropertyChanged(nameof(PressureSelection));
                    OkCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public ResurceNameAndValue<TemperatureUnit> TemperatureSelection
        {
            get => _temperatureSelection;
            set
            {
                if (_temperatureSelection != value)
                {
                    _temperatureSelection = value;
                    RaisePropertyChanged(nameof(TemperatureSelection));
                    OkCommand.NotifyCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// The three IsXxxChecked properties are computed from this value. That is why the setter
        /// raises a change for each of them as well.
        /// </summary>
        internal UnitSystemSetting UnitSystemSetting
        {
            get => unitSystemSettingValue;
            set
            {
                if (unitSystemSettingValue != value)
                {
                    unitSystemSettingValue = value;
                    RaisePropertyChanged(nameof(UnitSystemSetting));
                    RaisePropertyChanged(nameof(IsSiChecked));
                    RaisePropertyChanged(nameof(IsImperialChecked));
                    RaisePropertyChanged(nameof(IsCustomChecked));
                    OkCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public RelayCommand<string> SelectUnitSystemExecuted
        {
            // The command is created lazily on first access and then reused.
            get => this._selectUnitSystemCommand ??= new RelayCommand<string>(this.SelectUnitSystem);
        }

        private void SelectUnitSystem(string? unitString)
        {
            // Enum.Parse is case-sensitive here and requires an exact member name, so a parameter
            // of "Imperial" selects Imperial. A null parameter, or a name that matches no member,
            // throws from Enum.Parse.
            UnitSystemSetting = (UnitSystemSetting)Enum.Parse(typeof(UnitSystemSetting), unitString);
        }

        /// <summary>
        /// Exactly one of these three flags is true when UnitSystemSetting is SI, Imperial or
        /// Custom. They are meant for radio-button bindings.
        /// </summary>
        public bool IsSiChecked => UnitSystemSetting == UnitSystemSetting.SI;

        public bool IsImperialChecked => UnitSystemSetting == UnitSystemSetting.Imperial;

        public bool IsCustomChecked => UnitSystemSetting == UnitSystemSetting.Custom;

        #endregion
        #region Private Methods

        private void UpdateSettingsBasedOnUnitService()
        {
            // Any service unit system that is neither the predefined SI nor the predefined
            // Imperial instance counts as Custom, including one built by UpdateUnitSystemService.
            if (_unitSystemService.UnitSystem == UnitSystems.SI)
            {
                UnitSystemSetting = UnitSystemSetting.SI;
            }
            else if (_unitSystemService.UnitSystem == UnitSystems.Imperial)
            {
                UnitSystemSetting = UnitSystemSetting.Imperial;
            }
            else
            {
                UnitSystemSetting = UnitSystemSetting.Custom;
            }

            // The stored custom units are read as strings. Only an exact match with Bar's bound
            // string selects Bar, and any other stored text, including empty, selects Psi. The
            // same rule applies to temperature: Celsius only on a match, otherwise Fahrenheit.
            PressureSelection = Ixnemex.Best.Properties.Settings.Default.CustomPressureUnit == PressureSelectionLookup[PressureUnit.Bar].Value.GetBoundSettingString() ? PressureSelectionLookup[PressureUnit.Bar] : PressureSelectionLookup[PressureUnit.Psi];
            TemperatureSelection = Ixnemex.Best.Properties.Settings.Default.CustomTemperatureUnit == TemperatureSelectionLookup[TemperatureUnit.Celsius].Value.GetBoundSettingString() ? TemperatureSelectionLookup[TemperatureUnit.Celsius] : TemperatureSelectionLookup[TemperatureUnit.Fahrenheit];

            var relation = _unitSystemService.PressureRelation;
            // An Undefined relation is shown as Gauge for users below Advanced, because the list
            // they see does not contain Undefined.
            if (relation == PressureRelationType.Undefined)
            {
                if (App.UserLevel < Level.Advanced)
                {
                    relation = PressureRelationType.GaugePressure;
                }
            }
            PressureRelationSelection = PressureRelationResourceLookup[relation];
        }

        private void UpdateProjectSettings()
        {
            // These writes go only to the in-memory Settings.Default. Nothing is persisted until
            // OkExecuted calls Save.
            Ixnemex.Best.Properties.Settings.Default.UnitSystem = UnitSystemSetting;
            Ixnemex.Best.Properties.Settings.Default.PressureRelationType = PressureRelationSelection.Value;
            // The unit is stored as its bound setting string. UpdateSettingsBasedOnUnitService and
            // UpdateUnitSystemService read it back with GetBoundSettingString and GetBoundUnit.
            Ixnemex.Best.Properties.Settings.Default.CustomPressureUnit = PressureSelection.Value == PressureUnit.Bar ? PressureUnit.Bar.GetBoundSettingString() : PressureUnit.Psi.GetBoundSettingString();
            Ixnemex.Best.Properties.Settings.Default.CustomTemperatureUnit = TemperatureSelection.Value == TemperatureUnit.Celsius ? TemperatureUnit.Celsius.GetBoundSettingString() : TemperatureUnit.Fahrenheit.GetBoundSettingString();
        }

        /// <summary>
        /// Builds the service state entirely from Settings.Default, without any instance, so it can
        /// run outside the dialog. A stored UnitSystemSetting that matches none of the three cases
        /// leaves the service's UnitSystem unchanged.
        /// </summary>
        public static void UpdateUnitSystemService(IUnitSystemService unitSystemService)
        {
            switch (Ixnemex.Best.Properties.Settings.Default.UnitSystem)
            {
                case UnitSystemSetting.SI:
                    unitSystemService.UnitSystem = UnitSystems.SI;
                    break;
                case UnitSystemSetting.Imperial:
                    unitSystemService.UnitSystem = UnitSystems.Imperial;
                    break;
                case UnitSystemSetting.Custom:
                    // When GetBoundUnit returns null, the defaults are Bar for pressure and
                    // Celsius for temperature. For example, a Custom setting with an unreadable
                    // temperature string yields a Bar-or-Psi plus Celsius system.
                    var pressure = Ixnemex.Best.Properties.Settings.Default.CustomPressureUnit.GetBoundUnit() ?? ConvertibleUnit.Bar;
                    var temperature = Ixnemex.Best.Properties.Settings.Default.CustomTemperatureUnit.GetBoundUnit() ?? ConvertibleUnit.Celsius;
                    // Exactly one pressure converter and one temperature converter are chosen. Any
                    // pressure unit other than PSI maps to bar, and any temperature other than
                    // Fahrenheit maps to Celsius.
                    var unitSystemConverter = new UnitSystemConverter(new[]
                    {
                        pressure == ConvertibleUnit.PSI ? UnitSystemConverters.PressureToPsi : UnitSystemConverters.PressureToBar,
                        temperature == ConvertibleUnit.Fahrenheit ? UnitSystemConverters.TemperatureToFahrenheit : UnitSystemConverters.TemperatureToCelsius,
                    });
                    var unitSystem = new UnitSystem(unitSystemConverter);
                    unitSystemService.UnitSystem = unitSystem;
                    break;
            }
            // Applies the same rule as the dialog: a stored Undefined relation becomes Gauge for
            // users below Advanced, and is passed through unchanged for Advanced users.
            if (App.UserLevel < Level.Advanced && Ixnemex.Best.Properties.Settings.Default.PressureRelationType == PressureRelationType.Undefined)
            {
                unitSystemService.PressureRelation = PressureRelationType.GaugePressure;
            }
            else
            {
                unitSystemService.PressureRelation = Ixnemex.Best.Properties.Settings.Default.PressureRelationType;
            }
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// OK is enabled only while at least one value differs from its snapshot. For example,
        /// switching SI to Imperial and back to SI disables OK again. Language is compared by
        /// reference against the instance found at construction.
        /// </summary>
        private bool CanOkExecuted() =>
                   this._currentLanguage != this.SelectedLanguage
                || this._initialAutoLookForNewVersionValue != this.AutoLookForNewVersion
                || _initialUnitSystemValue != UnitSystemSetting
                || _initialPressureRelationValue != PressureRelationSelection.Value
                || _initialPressureValue != PressureSelection.Value
                || _initialTemperatureValue != TemperatureSelection.Value;

        private void OkExecuted()
        {
            // The UI culture changes only when a different language was picked. This happens
            // outside the try block, so a failure here is not passed to the error service.
            if (this._currentLanguage != this.SelectedLanguage)
            {
                this._languageService.UiCulture = new CultureInfo(this.SelectedLanguage.Code);
                // With no project context loaded, only the UI culture and the stored settings
                // change.
                if (this._projectContext != null)
                {
                    this._projectContext.ProductConfig.LanguageId = this.SelectedLanguage.Code;
                }
                // Runs after the culture change, so that markup-bound strings re-read in the new
                // language.
                StringResExtension.UpdateStrings();
            }

            try
            {
                // The language code is stored on every OK with a language selected, even when it is
                // unchanged.
                if (this.SelectedLanguage != null)
                {
                    // LanguageCodeSetThisSession is raised whenever a language is selected, even
                    // one equal to the current language.
                    Ixnemex.Best.Properties.Settings.Default.LanguageCode = this.SelectedLanguage.Code;
                    Ixnemex.Best.App.LanguageCodeSetThisSession = true;
                }
                Ixnemex.Best.Properties.Settings.Default.AutoLookForNewVersion = this.AutoLookForNewVersion;

                // Settings must be written before UpdateUnitSystemService, because that method
                // reads its values from Settings.Default.
                UpdateProjectSettings();
                UpdateUnitSystemService(_unitSystemService);

                Ixnemex.Best.Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                // A failure while writing or saving is reported with high importance and is not
                // rethrown. The messages below are therefore still sent, and the dialog still
                // closes.
                _errorService.Report(e, ErrorImportance.HIGH);
            }

            // refresh units of loaded project
            Messenger.Send<MessageBase>();
            // refresh logos
            Messenger.Send(new NotificationMessage(nameof(Ixnemex.Best.Properties.Settings.Default.ProductLogo)), Ixnemex.Best.Common.Constants.ViewModel.SettingsDialog);
            // the dialog closes with OK
            Messenger.Send(new NotificationMessage(SettingsHelper.SettingsNotification), SettingsHelper.LanguageKey);
        }

        /// <summary>
        /// Cancel stores nothing. It only sends the same logo refresh that OK sends, and closes the dialog.
        /// </summary>
        private void CancelExecuted()
        {
            // refresh logos
            Messenger.Send(new NotificationMessage(nameof(Ixnemex.Best.Properties.Settings.Default.ProductLogo)), Ixnemex.Best.Common.Constants.ViewModel.SettingsDialog);
            // Uses CloseWindowKey as the token, whereas OK uses LanguageKey. Each recipient tells
            // the two endings apart by the token.
            Messenger.Send(new NotificationMessage(SettingsHelper.SettingsNotification), SettingsHelper.CloseWindowKey);
        }

        #endregion

        #region Helper Classes

        /// <summary>
        /// Pairs an enum value with a display-name string, and defines equality on both parts. The
        /// setters' != checks and the lookups rely on that equality.
        /// </summary>
        public class ResurceNameAndValue<T> : IEquatable<ResurceNameAndValue<T>>
        {
            public ResurceNameAndValue(T relation, string name)
            {
                this._value = relation;
                this._name = name;
            }

            public T Value
            {
                get => this._value;
            }

            public string Name
            {
                get => this._name;
            }

            #region Equality members

            public bool Equals(ResurceNameAndValue<T> other)
            {
                // This null test goes through the overloaded ==. For a non-null argument it ends
                // in one nested Equals(null) call, which returns false, so only a real null
                // argument takes this branch.
                if (other == (ResurceNameAndValue<T>)null)
                {
                    return false;
                }

                if (ReferenceEquals(this, other))
                {
                    return true;
                }

                // Value and Name must both be equal. Two pairs with the same enum value but
                // different names are unequal.
                return this.Value.Equals(other.Value) && this.Name.Equals(other.Name);
            }

            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (ReferenceEquals(this, obj))
                {
                    return true;
                }

                return obj is ResurceNameAndValue<T> && Equals((ResurceNameAndValue<T>)obj);
            }

            /// <summary>
            /// Trace of the checks: both null gives true, the same reference gives true, and a null
            /// left side with a non-null right side gives false. Otherwise the result comes from
            /// Equals, which returns false for a null right side.
            /// </summary>
            public static bool operator ==(ResurceNameAndValue<T> lhs, ResurceNameAndValue<T> rhs)
            {
                if (lhs as Object == null)
                {
                    if (rhs as Object == null)
                    {
                        return true;
                    }
                }

                // The left side is cast to object, so this is a reference comparison and not a
                // recursive call into this operator.
                if (lhs as Object == rhs)
                {
                    return true;
                }

                if (lhs as Object == null)
                {
                    return false;
                }

                return lhs.Equals(rhs);
            }

            public static bool operator !=(ResurceNameAndValue<T> lhs, ResurceNameAndValue<T> rhs)
            {
                // Parsed as (lhs == rhs) == false, which is the negation of the overloaded
                // equality.
                return lhs == rhs == false;
            }

            public override int GetHashCode()
            {
                // Combines the same two parts that Equals compares, so equal pairs produce equal
                // hash codes.
                return Value.GetHashCode() ^ Name.GetHashCode();
            }

            #endregion
            #region ToString Override

            public override string ToString()
            {
                // Uses the result of LookUp on the stored name when it is non-null, and otherwise
                // the raw name. That raw name is the text shown for the Undefined entry.
                return (Name.LookUp() ?? Name);
            }

            #endregion

            private readonly T _value;
            private readonly string _name;
        }

        public static class ResurceNameAndValue
        {
            /// <summary>
            /// Builds a dictionary entry whose key is the same value as the pair's Value, which
            /// keeps lookup[key].Value equal to key.
            /// </summary>
            public static System.Collections.Generic.KeyValuePair<T, ResurceNameAndValue<T>> KeyValuePair<T>(
                T relation,
                string name)
            {
                return new System.Collections.Generic.KeyValuePair<T, ResurceNameAndValue<T>>(
                    relation,
                    new ResurceNameAndValue<T>(relation, name));
            }
        }

        #endregion

        #region Enums

        /// <summary>
        /// The dialog's own pressure choices. Both units are listed in PressureSelections, and Bar
        /// is the one UpdateProjectSettings and UpdateSettingsBasedOnUnitService test against.
        /// </summary>
        public enum PressureUnit
        {
            Bar,
            Psi
        }

        /// <summary>
        /// The dialog's own temperature choices. Celsius is the one tested against when storing and
        /// reading the custom temperature setting.
        /// </summary>
        public enum TemperatureUnit
        {
            Celsius,
            Fahrenheit,
        }
        #endregion
    }
}
