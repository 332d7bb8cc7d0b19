/*
 * Shows the unit settings screen and keeps its radio groups and the UnitSystemsViewModel in step.
 * OnCreateView inflates the layout, finds the views and sets localized labels. It shows the custom
 * temperature and pressure sections only for the Custom unit system, checks the buttons that match
 * the current selection, and then subscribes to changes. Radio group changes write into the view
 * model, and a change to CustomOptionsShowing on the view model toggles the custom sections. All
 * subscriptions live in one CompositeDisposable that OnDestroy disposes.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Android.Widget;
using Android.Support.V7.Widget;
using CALMENO.Mobile.Services;
using teldetor.Domain;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using Ixnemex.Core.Models;
using View = Android.Views.View;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Animation;
using System.Reactive;
using Android.Text;
using Android.Text.Style;

namespace teldetor.Droid
{
    public class UnitSystemsFragment : SettingsDetailsFragment
    {
        /// <summary>
        /// Null when the base class's Model is not a UnitSystemsViewModel.
        /// </summary>
        UnitSystemsViewModel ViewModel => Model as UnitSystemsViewModel;

        /// <summary>
        /// Created once in the constructor and disposed in OnDestroy. Disposing it detaches every
        /// handler that Subscribe attached.
        /// </summary>
        CompositeDisposable disposables;

        private LinearLayout LlCustomUnitsTemperature { get; set; }
        private LinearLayout LlCustomUnitsPressure { get; set; }

        private RadioGroup RgUnitSystem { get; set; }
        private RadioGroup RgTemperature { get; set; }
        private RadioGroup RgPressure { get; set; }
        private RadioGroup RgPressureRelation { get; set; }

        private RadioButton RbSI { get; set; }
        private RadioButton RbImperial { get; set; }
        private RadioButton RbAbsolute { get; set; }

        private RadioButton RbBar { get; set; }
        private RadioButton RbPsi { get; set; }

        private TextView TvUnitSystem { get; set; }
        private TextView TvTemperature { get; set; }
        private TextView TvPressure { get; set; }
        private TextView TvPressureRelation { get; set; }

        /// <summary>
        /// Maps the string form of a stored unit or relation value to the id of the radio button
        /// that represents it. InitRadioButtons looks values up by ToString(), so a value with no
        /// key here throws KeyNotFoundException.
        /// </summary>
        readonly Dictionary<string, int> SelectedUnitId;

        public UnitSystemsFragment() : base()
        {
            disposables = new CompositeDisposable();
            // Several pressure names share one button. "BarAbsolute" and "BarGauge" both select
            // the bar button, and "PsiAbsolute" and "PsiGauge" both select the psi button, so the
            // unit choice ignores the relation part of the name.
            SelectedUnitId = new Dictionary<string, int>()
            {
                { UnitSystemsEnums.UnitSystemsEnum.SI.ToString(), Resource.Id.rb_SI},
                { UnitSystemsEnums.UnitSystemsEnum.Imperial.ToString(), Resource.Id.rb_Imperial},
                { UnitSystemsEnums.UnitSystemsEnum.Custom.ToString(), Resource.Id.rb_Custom},

                { UnitSystemsEnums.TemperatureUnits.Celsius.ToString(), Resource.Id.rb_Celsius},
                { UnitSystemsEnums.TemperatureUnits.Fahrenheit.ToString(), Resource.Id.rb_Fahrenheit},

                { UnitSystemsEnums.PressureUnits.Bar.ToString(), Resource.Id.rb_Bar},
                { "BarAbsolute", Resource.Id.rb_Bar},
                { "BarGauge", Resource.Id.rb_Bar},
                { UnitSystemsEnums.PressureUnits.Psi.ToString(), Resource.Id.rb_Psi},
                { "PsiAbsolute", Resource.Id.rb_Psi},
                { "PsiGauge", Resource.Id.rb_Psi},

                { PressureRelationType.Gauge.ToString(), Resource.Id.rb_Gauge},
                { PressureRelationType.DeltaP.ToString(), Resource.Id.rb_Absolute},
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View containerView = inflater.Inflate(Resource.Layout.unit_settings_layout, container, false);

            LlCustomUnitsTemperature = containerView.FindViewById<LinearLayout>(Resource.Id.ll_settings_units_temperature);
            LlCustomUnitsPressure = containerView.FindViewById<LinearLayout>(Resource.Id.ll_settings_units_pressure);

            // Unit System radio group
            RgUnitSystem = containerView.FindViewById<RadioGroup>(Resource.Id.rg_unit_system);
            RgUnitSystem.SetText(Resource.Id.rb_SI, Locale.SI);
            RgUnitSystem.SetText(Resource.Id.rb_Imperial, Locale.Imperial);
            RgUnitSystem.SetText(Resource.Id.rb_Custom, Locale.Custom);

            RgPressureRelation = containerView.FindViewById<RadioGroup>(Resource.Id.rg_pressure_relation);
            RgPressureRelation.SetText(Resource.Id.rb_Absolute, Locale.Absolute);
            RgPressureRelation.SetText(Resource.Id.rb_Gauge, Locale.Gauge);

            RbSI = RgUnitSystem.FindViewById<RadioButton>(Resource.Id.rb_SI);
            RbImperial = RgUnitSystem.FindViewById<RadioButton>(Resource.Id.rb_Imperial);
            RbAbsolute = RgPressureRelation.FindViewById<RadioButton>(Resource.Id.rb_Absolute);
            RbBar = RgUnitSystem.FindViewById<RadioButton>(Resource.Id.rb_Bar);
            RbPsi = RgUnitSystem.FindViewById<RadioButton>(Resource.Id.rb_Psi);

            // Temperature radio group
            RgTemperature = containerView.FindViewById<RadioGroup>(Resource.Id.rg_temperature);

            // Pressure radio group
            RgPressure = containerView.FindViewById<RadioGroup>(Resource.Id.rg_pressure);

            // Titles

            TvUnitSystem = containerView.FindViewById<TextView>(Resource.Id.tv_unit_system);
            TvUnitSystem.Text = Locale.UnitSystem;

            TvTemperature = containerView.FindViewById<TextView>(Resource.Id.tv_temperature);
            TvTemperature.Text = Locale.Temperature;

            TvPressure = containerView.FindViewById<TextView>(Resource.Id.tv_pressure);
            TvPressure.Text = Locale.Pressure;

            TvPressureRelation = containerView.FindViewById<TextView>(Resource.Id.tv_pressure_relation);
            TvPressureRelation.Text = Locale.PressureRelation;

            // Initial visibility comes from the selected unit system; later changes arrive through
            // CustomOptionsShowing in Subscribe.
            LlCustomUnitsTemperature.Visibility = (ViewModel.SelectedUnitSystem == UnitSystemsEnums.UnitSystemsEnum.Custom).ToViewState();
            LlCustomUnitsPressure.Visibility = (ViewModel.SelectedUnitSystem == UnitSystemsEnums.UnitSystemsEnum.Custom).ToViewState();

            // Buttons are checked before Subscribe attaches the CheckedChange handlers. This way,
            // setting the initial state neither writes back into the view model nor forces the
            // unit system to Custom.
            InitRadioButtons();

            Subscribe();
            return containerView;
        }

        private void InitRadioButtons()
        {
            // For example, a selected unit system of Imperial becomes the key "Imperial" and
            // checks rb_Imperial.
            RgUnitSystem.Check(SelectedUnitId[ViewModel.SelectedUnitSystem.ToString()]);
            RgPressureRelation.Check(SelectedUnitId[ViewModel.SelectedPressureRelation.ToString()]);

            // With the Custom system, temperature and pressure come from the saved
            // UnitSystemPreferences when that object can be read. If the read gives null, the
            // pattern match fails and the view model's own selections are used instead.
            if (ViewModel.SelectedUnitSystem == UnitSystemsEnums.UnitSystemsEnum.Custom &&
                Factory.SharedPreferences.ObjectForKey<UnitSystemPreferences>(Constants.Unit_System) is UnitSystemPreferences preferences)
            {
                RgTemperature.Check(SelectedUnitId[preferences.TemperatureUnit.ToString()]);
                RgPressure.Check(SelectedUnitId[preferences.PressureUnit.ToString()]);
            }
            else
            {
                RgTemperature.Check(SelectedUnitId[ViewModel.SelectedTemperature.ToString()]);
                RgPressure.Check(SelectedUnitId[ViewModel.SelectedPressure.ToString()]);
            }
        }

        private void Subscribe()
        {
            // ObserveOn captures the synchronization context that is current when Subscribe runs,
            // which is the context OnCreateView was called on, so every view update below runs
            // there.
            disposables.Add(Observable.FromEventPattern<System.ComponentModel.PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventArgs>(
              h => ViewModel.PropertyChanged += h, h => ViewModel.PropertyChanged -= h)
              .ObserveOn(System.Threading.SynchronizationContext.Current)
              .Subscribe(args =>
              {
                  // All other property names are ignored.
                  switch (args.EventArgs.PropertyName)
                  {
                      case nameof(ViewModel.CustomOptionsShowing):
                          LlCustomUnitsTemperature.Visibility = ViewModel.CustomOptionsShowing.ToViewState();
                          LlCustomUnitsPressure.Visibility = ViewModel.CustomOptionsShowing.ToViewState();
                          break;
                  }
              }));

            disposables.Add(Observable.FromEventPattern<RadioGroup.CheckedChangeEventArgs>(
              h => RgUnitSystem.CheckedChange += h, h => RgUnitSystem.CheckedChange -= h)
              .ObserveOn(System.Threading.SynchronizationContext.Current)
              .Subscribe(args =>
              {
                  // Ids are compared against the buttons cached in OnCreateView; any button that
                  // is neither SI nor Imperial is treated as Custom.
                  RadioButton rb = RgUnitSystem.FindViewById<RadioButton>(args.EventArgs.CheckedId);

                  if (rb.Id == RbSI.Id)
                  {
                      ViewModel.SelectedUnitSystem = UnitSystemsEnums.UnitSystemsEnum.SI;
                  }
                  else if (rb.Id == RbImperial.Id)
                  {
                      ViewModel.SelectedUnitSystem = UnitSystemsEnums.UnitSystemsEnum.Imperial;
                  }
                  else
                  {
                      ViewModel.SelectedUnitSystem = UnitSystemsEnums.UnitSystemsEnum.Custom;
                  }
              }));

            disposables.Add(Observable.FromEventPattern<RadioGroup.CheckedChangeEventArgs>(
              h => RgTemperature.CheckedChange += h, h => RgTemperature.CheckedChange -= h)
              .ObserveOn(System.Threading.SynchronizationContext.Current)
              .Subscribe(args =>
              {
                  RadioButton rb = RgTemperature.FindViewById<RadioButton>(args.EventArgs.CheckedId); ;

                  // The unit is chosen by the button's displayed text: exactly "°C" gives Celsius,
                  // and any other text gives Fahrenheit.
                  ViewModel.SelectedTemperature = (rb.Text == "°C") ? UnitSystemsEnums.TemperatureUnits.Celsius : UnitSystemsEnums.TemperatureUnits.Fahrenheit;
                  // Picking any temperature also sets the unit system to Custom.
                  ViewModel.SelectedUnitSystem = UnitSystemsEnums.UnitSystemsEnum.Custom;
              }));

            disposables.Add(Observable.FromEventPattern<RadioGroup.CheckedChangeEventArgs>(
              h => RgPressure.CheckedChange += h, h => RgPressure.CheckedChange -= h)
              .ObserveOn(System.Threading.SynchronizationContext.Current)
              .Subscribe(args =>
              {
                  // CheckedId is the id of the button that just became checked.
                  RadioButton rb = RgPressure.FindViewById<RadioButton>(args.EventArgs.CheckedId);

                  // The button text must match a PressureUnits member name exactly, such as "Bar"
                  // or "Psi", case included; otherwise Enum.Parse throws.
                  ViewModel.SelectedPressure = (UnitSystemsEnums.PressureUnits)Enum.Parse(typeof(UnitSystemsEnums.PressureUnits), rb.Text);
                  // Picking any pressure unit also sets the unit system to Custom.
                  ViewModel.SelectedUnitSystem = UnitSystemsEnums.UnitSystemsEnum.Custom;
              }));

            disposables.Add(Observable.FromEventPattern<RadioGroup.CheckedChangeEventArgs>(
              h => RgPressureRelation.CheckedChange += h, h => RgPressureRelation.CheckedChange -= h)
              .ObserveOn(System.Threading.SynchronizationContext.Current)
              .Subscribe(args =>
              {
                  RadioButton rb = RgPressureRelation.FindViewById<RadioButton>(args.EventArgs.CheckedId);

                  // Gives Absolute when the absolute button is checked; every other id, including
                  // the gauge button, becomes Gauge.
                  if (rb.Id == RbAbsolute.Id)
                  {
                      ViewModel.SelectedPressureRelation = PressureRelationType.Absolute;
                  }
                  else
                  {
                      ViewModel.SelectedPressureRelation = PressureRelationType.Gauge;
                  }
              }));
        }

        public override void OnDestroy()
        {
            // Disposing before base.OnDestroy removes the view model and radio group handlers, so
            // later changes no longer update this fragment's views.
            disposables.Dispose();
            base.OnDestroy();
        }
    }
}
