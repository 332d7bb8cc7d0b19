/*
 * Describes the login menu entry, whose title and icon switch between the login and logout forms
 * depending on whether a user is logged in.
 */
using System.Reactive.Subjects;
using CALMENO.Mobile.Routing;
// using CALMENO.Mobile.Routing.Router.Views; (Router is the router class in CALMENO.Mobile.Routing)
using CC.OAuth.Authentication;
using teldetor.Services;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    public class LoginViewModel : BaseMenuAppSettingsViewModel
    {
        public override MenuAppScreens MenuAppScreen => MenuAppScreens.Login;
        public override Screens Screen => Screens.Login;
        /// <summary>
        /// Read through FactoryFacade on every access, so the title and icon follow later logins
        /// and logouts.
        /// </summary>
        public override string Title => !FactoryFacade.Factory.Users.IsLoggedIn() ? Locale.Login : Locale.Logout;
        public override string IconId => !FactoryFacade.Factory.Users.IsLoggedIn() ? "LOGIN_ICON_ID" : "LOGOUT_ICON_ID";
        public override bool HasView => true;
        public override string Detail => "";

        public LoginViewModel(IServiceFactory factory) : base(factory)
        {
            Id = "Login";
            Factory = factory;
            ScreenModel = this;
        }
    }
}
