/*
 * Backs the leave-feedback menu screen, prefilling name and email from the current user and
 * sending the entered text through the feedback service.
 */
using CALMENO.Mobile.Routing;
// using CALMENO.Mobile.Routing.Router.Views; (Router is the router class in CALMENO.Mobile.Routing)
using System;
using System.Threading.Tasks;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.Services.ToastyToaster;

namespace teldetor.ViewModels
{
    public class FeedbackViewModel : BaseMenuAppSettingsViewModel
    {
        public override MenuAppScreens MenuAppScreen => MenuAppScreens.Feedback;
        public override string Title => Locale.LeaveFeedback;
        public override bool HasView => true;
        public override string Detail => "";

        public string FeedbackName => Factory.Users.CurrentUserName;
        public string FeedbackEmail => Factory.Users.CurrentUserEmail();

        public FeedbackViewModel(IServiceFactory factory) : base(factory)
        {
            Id = "Feedback";
            IconId = "FEEDBACK_ICON_ID";
            ScreenModel = this;
        }

        public async Task<bool> SendFeedback(string name, string email, string text)
        {
            // An empty email is accepted; any other email that fails IsValidEmail throws
            // FormatException before anything is sent.
            if (!email.IsValidEmail() && email != "")
            {
                throw new FormatException();
            }
            // Null or empty text returns false without calling the service; otherwise the result
            // is the service's success flag, and its exceptions reach the caller.
            if (!String.IsNullOrEmpty(text))
            {
                try
                {
                    var isSuccessfull = await Factory.Feedback.SendFeedback(text, name, email);
                    return isSuccessfull;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
