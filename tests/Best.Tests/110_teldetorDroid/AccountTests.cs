using System.Linq;
using Android.Widget;
using Xunit;
using static Best.Tests.P110_teldetorDroid.TeldetorApp;
using R = teldetor.Droid.Resource;

namespace Best.Tests.P110_teldetorDroid
{
    /// <summary>
    /// Signing in and out from the dashboard's login tile and leaving feedback from the side menu, against the test's
    /// loopback server (the configuration's identity provider and API).
    /// </summary>
    [Collection("teldetor app")]
    public class AccountTests
    {
        private readonly TeldetorApp app;

        public AccountTests(TeldetorApp app)
        {
            this.app = app;
        }

        [Fact]
        public void Login_AsksToRememberTheUser_LogoutSaysSo()
        {
            app.Routes["/connect/token"] = r => (200, "{\"access_token\":\"at-1\",\"refresh_token\":\"rt-1\",\"token_type\":\"Bearer\"}");
            app.Routes["/connect/userinfo"] = r => (200, "{\"sub\":\"u1\",\"name\":\"Ann\",\"email\":\"ann@example.org\"}");
            Home();

            Tap("Login", R.Id.llDrawerListItemRoot);
            Assert.True(WaitFor(() => Android.Widget.Toast.Shown.Contains("Login success")));
            Assert.Equal("Remember me", ((TextView)Dialog.FindViewById(R.Id.tv_dialog_title)).Text);
            Tap(Dialog.FindViewById(R.Id.btn_negative_action));

            Tap("Logout", R.Id.llDrawerListItemRoot);
            Assert.True(WaitFor(() => Snackbar == "Logout successful"));
            Assert.NotNull(Text("Login"));
        }

        [Fact]
        public void Feedback_IsSentWithAClientToken_AndThanked()
        {
            app.Routes["/connect/token"] = r => (200, "{\"access_token\":\"client-1\",\"token_type\":\"Bearer\"}");
            app.Routes["/api/feedback/send"] = r => r.Headers["Authorization"] == "Bearer client-1" ? (200, "") : (401, "");
            Home();

            Tap("Leave feedback", R.Id.llDrawerListItemRoot);
            Assert.IsType<teldetor.Droid.FeedbackScreen>(Screen);
            Type((EditText)ById(R.Id.etFeedbackName), "Ann");
            Type((EditText)ById(R.Id.etFeedbackEmail), "ann@example.org");
            Type((EditText)ById(R.Id.etFeedbackText), "Works well");
            teldetor.Droid.Host.AppHost.OnUiThread(() => Screen.OnMenuItemSelected(0, Screen.OptionsMenu.FindItem(R.Id.action_send_feedback)));

            Assert.True(WaitFor(() => Android.Widget.Toast.Shown.Contains("Feedback sending success\n")));
            Assert.Contains(app.Requests, q => q.Path == "/api/feedback/send" && q.Body.Contains("Works well"));
        }
    }
}
