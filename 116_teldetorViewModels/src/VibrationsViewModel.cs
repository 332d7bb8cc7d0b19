/*
 * Switch item that keeps the vibrations preference. The constructor loads IsOn from shared
 * preferences, and ToggleSwitch flips it, stores it back, emits the new value on selectedSubject
 * and returns it.
 */
using System.Threading.Tasks;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.Domain;
using CALMENO.Mobile.Services;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace teldetor.ViewModels
{
    public class VibrationsViewModel : BaseSwitchViewModel
    {
        public override string Title => Locale.Vibrations;

        /// <summary>
        /// SWITCH_ICON_ID is not a key in the side menu's icon map, which returns an empty string
        /// for it.
        /// </summary>
        public VibrationsViewModel(IServiceFactory factory, string id = "Switch", string iconId = "SWITCH_ICON_ID") : base(factory, id, iconId)
        {
            IsOn = Factory.SharedPreferences.BoolForKey(Domain.Constants.vibrations_enabled);       
        }

        public override async Task<bool> ToggleSwitch()
        {
            IsOn = !IsOn;
            Factory.SharedPreferences.SetBool(Domain.Constants.vibrations_enabled, IsOn);
            selectedSubject?.OnNext(IsOn);
            return await Task.FromResult(IsOn);
        }
    }
}
