using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Threading;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.ViewModel
{
    internal static class SettingsUnitExtensions
    {
        /// <summary>The unit name stored in the settings for a pressure unit of the settings dialog.</summary>
        internal static string GetBoundSettingString(this SettingsDialogViewModel.PressureUnit unit)
        {
            return unit == SettingsDialogViewModel.PressureUnit.Bar ? Unit.UNIT_BAR : Unit.UNIT_PSI;
        }

        /// <summary>The unit name stored in the settings for a temperature unit of the settings dialog.</summary>
        internal static string GetBoundSettingString(this SettingsDialogViewModel.TemperatureUnit unit)
        {
            return unit == SettingsDialogViewModel.TemperatureUnit.Celsius ? Unit.UNIT_C : Unit.UNIT_F;
        }

        /// <summary>The text of the tool's resource with this name; null when there is none.</summary>
        internal static string LookUp(this string name)
        {
            return Properties.Resources.ResourceManager.GetString(name, Properties.Resources.Culture);
        }
    }

    /// <summary>
    /// Texts bound to string resources are refreshed after a language change.
    /// </summary>
    internal static class StringResExtension
    {
        internal static event EventHandler StringsUpdated;

        internal static void UpdateStrings()
        {
            StringsUpdated?.Invoke(null, EventArgs.Empty);
        }
    }

    internal static class DispatcherObservableExtensions
    {
        /// <summary>
        /// Delivers the notifications on the application's dispatcher (the UI thread).
        /// </summary>
        internal static IObservable<T> ObserveOnDispatcher<T>(this IObservable<T> source)
        {
            return source.ObserveOn(new DispatcherSynchronizationContext(Application.Current.Dispatcher));
        }
    }
}
