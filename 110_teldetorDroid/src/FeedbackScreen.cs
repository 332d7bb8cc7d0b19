/*
 * Activity where the user writes feedback, with name and email fields prefilled from the view
 * model and the send action in the toolbar. Pressing send runs OnSendFeedbackClick, which ignores
 * repeat presses while isSending is set. It then checks connectivity and that the text is
 * non-empty before awaiting Model.SendFeedback. A successful send shows a confirmation and closes
 * the screen, a false result closes it and reports failure, and a FormatException is reported as
 * an invalid email address; each of these outcomes clears isSending so the user can try again.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V4.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CC.Utilities;
using teldetor.Services.Localization;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    /// <summary>
    /// Orientation and screen-size changes are handled by the activity itself rather than by
    /// recreating it, so the entered text and the isSending flag survive rotation.
    /// </summary>
    [Activity(Theme = "@style/X.Theme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FeedbackScreen : BaseAppCompatActivity<FeedbackViewModel>
    {
        private InputMethodManager imm;

        private bool isSending;

        protected override void OnCreateActivity(Bundle savedInstanceState)
        {
            base.OnCreateActivity(savedInstanceState);
            Title = Locale.LeaveFeedback.ToUpper();

            feedbackEmail = FindViewById<EditText>(Resource.Id.etFeedbackEmail);
            feedbackEmailLabel = FindViewById<TextView>(Resource.Id.tvLabelFeedbackEmail);
            feedbackEmailLabel.Text = Locale.Email;
            feedbackName = FindViewById<EditText>(Resource.Id.etFeedbackName);
            feedbackNameLabel = FindViewById<TextView>(Resource.Id.tvLabelFeedbackName);
            feedbackNameLabel.Text = Locale.Name;
            feedbackText = FindViewById<EditText>(Resource.Id.etFeedbackText);
            feedbackText.Hint = Locale.EnterFeedbackHere;

            feedbackName.Text = Model.FeedbackName;
            feedbackEmail.Text = Model.FeedbackEmail;

            // Must run here, before the options menu is created, because OnCreateOptionsMenu sets
            // feedbackIcon on the send button.
            FilterIconColor();

            ShowBackButton();

            imm = (InputMethodManager)GetSystemService(InputMethodService);
            // Opens the keyboard for the feedback text 100 ms later, through a delayed post on
            // that view.
            feedbackText.PostDelayed(() => imm.ShowSoftInput(feedbackText, ShowFlags.Implicit), 100);
        }

        private void FilterIconColor()
        {
            feedbackIcon = ContextCompat.GetDrawable(this, Resource.Drawable.ic_action_feedback_white);
            // Tinted with the theme's navbar_icons colour string, parsed by Color.ParseColor.
            feedbackIcon.SetColorFilter(Color.ParseColor(Factory.Config.Theme.navbar_icons), PorterDuff.Mode.Multiply);
        }

        #region TOP BAR

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_feedback, menu);
            sendFeedbackButton = menu.FindItem(Resource.Id.action_send_feedback);
            sendFeedbackButton.SetIcon(feedbackIcon);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The base result is kept for other items; the send item is always reported as
            // handled.
            bool handled = base.OnOptionsItemSelected(item);

            if (item.ItemId == Resource.Id.action_send_feedback)
            {
                handled = true;
                OnSendFeedbackClick();
            }

            return handled;
        }

        public void OnSendFeedbackClick()
        {
            //multiple clicks
            if (isSending)
                return;

            isSending = true;

            RunOnUiThread(async () =>
            {
                if (!Factory.Reachability.IsServiceReachable)
                {
                    Factory.Messages.ShowError(Locale.NoInternetConnection, 1000);
                    isSending = false;
                    return;
                }

                if (feedbackText.Text.IsNotNullOrEmpty())
				{
                    try
                    {
                        // A false result is turned into an exception after closing the screen, so
                        // it lands in the general catch below and shows the failure message.
                        if (await Model.SendFeedback(feedbackName.Text, feedbackEmail.Text, feedbackText.Text))
                        {
                            Factory.Messages.ShowMessage(Locale.FeedbackSendingSuccess, "");
                            OnBackPressed();
                            isSending = false;
                            return;
                        }
                        else
                        {
                            OnBackPressed();
                            throw new Exception();
                        }
                    }
                    catch (FormatException)
                    {
                        Factory.Messages.ShowError(Locale.InvalidEmailAddress, 1000);
                        isSending = false;
                    }
                    catch (Exception)
                    {
                        Factory.Messages.ShowError(Locale.FeedbackSendingFailed, 1000);
                        isSending = false;
                    }
                }
                else
                {
                    // An empty feedback text is reported as a sending failure without contacting
                    // the service.
                    Factory.Messages.ShowError(Locale.FeedbackSendingFailed, 1000);
                    isSending = false;
                }
            });
        }

        #endregion TOP BAR

        #region Properties

        protected override int LayoutId => Resource.Layout.activity_feedback;
        TextView feedbackNameLabel { get; set; }
        TextView feedbackEmailLabel { get; set; }
        EditText feedbackText { get; set; }
        EditText feedbackName { get; set; }
        EditText feedbackEmail { get; set; }
        Drawable feedbackIcon { get; set; }
        IMenuItem sendFeedbackButton { get; set; }

        #endregion Properties
    }
}
