/*
 * Switch row for developer mode that keeps the auth configuration's IsDeveloperMode flag and the
 * DeveloperModeEnabled preference in step with IsOn.
 */
using System.Threading.Tasks;
using CALMENO.Infrastructure;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    public class DeveloperModeViewModel : BaseSwitchViewModel
    {
        public override string Title => Locale.DeveloperMode;
        
        public DeveloperModeViewModel(IServiceFactory factory, string id = "Switch", string iconId = "SWITCH_ICON_ID") : base(factory,id,iconId)
        {
            // Constructing the row applies the stored flag to the auth config, so creating it is
            // enough to set IsDeveloperMode.
            IsOn = Factory.SharedPreferences.BoolForKey(Constants.DeveloperModeEnabled);
            Factory.AuthService.AuthConfig.IsDeveloperMode = IsOn;
        }

        public override async Task<bool> ToggleSwitch()
        {
            IsOn = !IsOn;
            Factory.AuthService.AuthConfig.IsDeveloperMode = IsOn;
            Factory.SharedPreferences.SetBool(Constants.DeveloperModeEnabled, IsOn);
            selectedSubject?.OnNext(IsOn);
            // Endpoints are refreshed after the new flag is stored, and any logged-in user is
            // logged out after that.
            Factory.EndpointProvider.RefreshEndpoints();
            if (Factory.Users.IsLoggedIn())
            {
                Factory.Users.Logout();
            }
            return IsOn;
        }    
    }
}
