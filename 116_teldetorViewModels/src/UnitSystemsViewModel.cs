/*
 * Settings row and screen for choosing units. The constructor loads the stored
 * UnitSystemPreferences, which drives SelectedUnitSystem and SelectedPressureRelation. Changing
 * either of those rewrites the preference, saves it under Constants.Unit_System, and replaces the
 * service's UnitSystem with one built from it. The temperature and pressure pickers feed the
 * custom option: their setters patch the service's current UnitSystem directly without saving, and
 * their values are copied into the preference when Custom is selected.
 */
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    public class UnitSystemsViewModel : BaseMenuAppSettingsViewModel
    {
        private readonly IServiceFactory _factory;
        
        public override string Title => Locale.UnitSystems;
        public override bool HasView { get { return true;} }
        public override int SectionsCount { get { return 1;} }
        public override string Detail { get { return "";} }
        public override MenuAppScreens MenuAppScreen=> MenuAppScreens.UnitSystems;
        
        /// <summary>
        /// Read through the factory on every access.
        /// </summary>
        private IUnitSystemService _unitSystemService => _factory.UnitSystemService;
        private UnitSystemPreferences Preferences { get; set; }
        
        /// <summary>
        /// Set by the SelectedUnitSystem setter to record whether the last choice was Custom.
        /// </summary>
        public bool IsCustom;
        /// <summary>
        /// Reads the backing field rather than the SelectedUnitSystem getter, so it follows the
        /// last assigned value.
        /// </summary>
        public bool CustomOptionsShowing => _selectedUnitSystem == UnitSystemsEnums.UnitSystemsEnum.Custom;
        private UnitSystemsEnums.TemperatureUnits _selectedTemperature = UnitSystemsEnums.TemperatureUnits.Celsius;

        public UnitSystemsEnums.TemperatureUnits SelectedTemperature
        {
            get => _selectedTemperature;
            set
            {
                SetProperty(ref _selectedTemperature, value);
                
                // The service's current system is rebuilt with only the temperature unit replaced;
                // the pressure units and the converter are carried over unchanged.
                var currentUnitSystem = _unitSystemService.UnitSystem;

                if (_selectedTemperature == UnitSystemsEnums.TemperatureUnits.Celsius)
                {
                    _unitSystemService.UnitSystem = new UnitSystem(
                        currentUnitSystem.PresureUnit,
                        currentUnitSystem.AbsolutePressureUnit,
                        currentUnitSystem.GaugePressureUnit,
                        ConvertibleUnit.Celsius,
                        currentUnitSystem.UnitSystemConverter);
                }
                else
                {
                    _unitSystemService.UnitSystem = new UnitSystem(
                        currentUnitSystem.PresureUnit,
                        currentUnitSystem.AbsolutePressureUnit,
                        currentUnitSystem.GaugePressureUnit,
                        ConvertibleUnit.Fahrenheit,
                        currentUnitSystem.UnitSystemConverter);
                }
            }
        }
        
        private UnitSystemsEnums.PressureUnits _selectedPressure;

        public UnitSystemsEnums.PressureUnits SelectedPressure
        {
            get => _selectedPressure;
            set
            {
                SetProperty(ref _selectedPressure, value);
 
                // Only the main pressure unit is replaced; the absolute and gauge units, the
                // temperature unit and the converter are copied, and nothing is saved to
                // preferences.
                var currentUnitSystem = _unitSystemService.UnitSystem;
                if (_selectedPressure == UnitSystemsEnums.PressureUnits.Bar)
                {
                    _unitSystemService.UnitSystem = new UnitSystem(
                        ConvertibleUnit.Bar,
                        currentUnitSystem.AbsolutePressureUnit,
                        currentUnitSystem.GaugePressureUnit,
                        currentUnitSystem.TemperatureUnit,
                        currentUnitSystem.UnitSystemConverter);
                }
                else
                {
                    _unitSystemService.UnitSystem = new UnitSystem(
                        ConvertibleUnit.Psi,
                        currentUnitSystem.AbsolutePressureUnit,
                        currentUnitSystem.GaugePressureUnit,
                        currentUnitSystem.TemperatureUnit,
                        currentUnitSystem.UnitSystemConverter);
                }
            }
        }

        public PressureRelationType SelectedPressureRelation
        {
            get
            {
                var pref = Preferences;
                // Derived from the stored pressure unit on every read, so BarG gives Gauge, and a
                // unit that GetPressureRelationType does not list throws.
                return pref.PressureUnit.GetPressureRelationType();
            }
            set
            {
                // Keeps the pressure family and swaps its variant, then saves the preference,
                // updates the service's relation and rebuilds the service's unit system from the
                // preference, in that order.
                Preferences.PressureUnit = Preferences.PressureUnit.ConvertWithPressureRelationType(value);

                Factory.SharedPreferences.SetObject(Constants.Unit_System, Preferences);
                _unitSystemService.PressureRelation = value;
                _unitSystemService.UnitSystem = Preferences.ToUnitSystem();
            }
        }

        private UnitSystemsEnums.UnitSystemsEnum _selectedUnitSystem;

        public UnitSystemsEnums.UnitSystemsEnum SelectedUnitSystem
        {
            get
            {
                // When Preferences is set, the value comes from the stored units and can differ
                // from the last assigned value; for example, choosing Custom with Celsius and Bar
                // reads back as SI.
                return Preferences != null ? Preferences.GetUnitSystem() : _selectedUnitSystem;
            }
            set
            {
                SetProperty(ref _selectedUnitSystem, value);
                // CustomOptionsShowing depends on the backing field, so its change is raised here
                // by name.
                RaisePropertyChanged("CustomOptionsShowing");
                
                
                if (_selectedUnitSystem == UnitSystemsEnums.UnitSystemsEnum.SI)
                {
                    Preferences.TemperatureUnit = ConvertibleUnit.Celsius;
                    // SelectedPressureRelation still reads the pressure unit stored before this
                    // assignment, so the new family keeps the previous relation; for example,
                    // switching from PsiG to SI stores BarG.
                    Preferences.PressureUnit = ConvertibleUnit.Bar.ConvertWithPressureRelationType(SelectedPressureRelation);
                    IsCustom = false;
                }
                else if (_selectedUnitSystem == UnitSystemsEnums.UnitSystemsEnum.Imperial)
                {
                    Preferences.TemperatureUnit = ConvertibleUnit.Fahrenheit;
                    Preferences.PressureUnit = ConvertibleUnit.Psi.ConvertWithPressureRelationType(SelectedPressureRelation);
                    IsCustom = false;
                }
                else 
                {
                    // Custom copies the picker values; for example, Fahrenheit with Bar under a
                    // DeltaP relation stores Fahrenheit with BarAbs.
                    if (_selectedTemperature == UnitSystemsEnums.TemperatureUnits.Celsius)
                    {
                        Preferences.TemperatureUnit = ConvertibleUnit.Celsius;
                    }
                    else
                    {
                        Preferences.TemperatureUnit = ConvertibleUnit.Fahrenheit;
                    }

                    if (_selectedPressure == UnitSystemsEnums.PressureUnits.Bar)
                    {
                        Preferences.PressureUnit = ConvertibleUnit.Bar.ConvertWithPressureRelationType(SelectedPressureRelation);
                    }
                    else
                    {
                        Preferences.PressureUnit = ConvertibleUnit.Psi.ConvertWithPressureRelationType(SelectedPressureRelation);
                    }

                    IsCustom = true;
                }

                // Every branch ends here: the preference is saved, and the service's unit system
                // is rebuilt from it.
                Factory.SharedPreferences.SetObject(Constants.Unit_System, Preferences);
                _unitSystemService.UnitSystem = Preferences.ToUnitSystem();
            }
        }

        public UnitSystemsViewModel(IServiceFactory factory) : base(factory)
        {
            _factory = factory;
            // Falls back to a fresh preference when none is stored; nothing is saved until one of
            // the setters runs.
            Preferences = Factory.SharedPreferences.ObjectForKey<UnitSystemPreferences>(Constants.Unit_System) ?? new UnitSystemPreferences();
            Id = "UnitSystems";
            IconId = "UNIT_SYSTEMS_ICON_ID";
        }
    }
}
