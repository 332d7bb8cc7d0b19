/*
 * Starts Android activities for sharing plain text, composing an email and opening an SMS
 * composer. Share and Email go through a system chooser. Email shows a toast when no activity can
 * handle the intent, while Share and Sms let that exception reach the caller. Email and Sms add
 * NewTask so they can start from a non-activity context.
 */
using Android.Content;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
    public class ShareService : IShareService
    {
        private Context context;

        public ShareService(Context context)
        {
            this.context = context;
        }

        public void Share(string subject, string text)
        {
            // ActionSend with a text/plain type lets any app that accepts plain text appear in the
            // chooser.
            Intent shareIntent = new Intent(Intent.ActionSend);
            shareIntent.SetType("text/plain");
            shareIntent.AddFlags(ActivityFlags.ClearWhenTaskReset);
            shareIntent.PutExtra(Intent.ExtraSubject, subject);
            shareIntent.PutExtra(Intent.ExtraText, text);
            context.StartActivity(
                         Intent.CreateChooser(shareIntent, "Share app!")
                  );
        }

        /// <summary>
        /// Sends with no CALMENO; an empty cc is skipped by the overload below.
        /// </summary>
        public void Email(string email, string subject, string text)
        {
            Email(email, string.Empty, subject, text);
        }

        public void Email(string email, string cc, string subject, string text)
        {
            // A mailto URI with ActionSendto limits the handlers to email apps; recipients are
            // passed in the extras, not the URI.
            var uri = Android.Net.Uri.FromParts("mailto", string.Empty, null);
            var emailIntent = new Intent(Intent.ActionSendto, uri);
            // ExtraEmail expects an array, so a single address is wrapped in one.
            emailIntent.PutExtra(Intent.ExtraEmail, new string[] { email });

            // A CALMENO extra is added only for a non-empty address, so null and empty behave
            // alike.
            if (!string.IsNullOrEmpty(cc))
            {
                emailIntent.PutExtra(Intent.ExtraCc, new string[] { cc });
            }

            emailIntent.PutExtra(Intent.ExtraSubject, subject);
            emailIntent.PutExtra(Intent.ExtraText, text);

            try
            {
                var chooserIntent = Intent.CreateChooser(emailIntent, "Send mail...");
                // NewTask is needed when the context is not an activity, or StartActivity throws.
                chooserIntent.AddFlags(ActivityFlags.NewTask);
                context.StartActivity(chooserIntent);
            }
            catch (Android.Content.ActivityNotFoundException)
            {
                // When no activity can take the intent, the user gets a toast instead of a crash.
                Android.Widget.Toast.MakeText(context, "There is no email client installed.", Android.Widget.ToastLength.Long).Show();
            }
        }

        public void Sms(string phone, string message)
        {
            Intent smsIntent;
            smsIntent = new Intent(Intent.ActionView);
            // The body and recipient are passed as plain extras that SMS apps read under these
            // keys.
            smsIntent.PutExtra("sms_body", message);
            smsIntent.PutExtra("address", phone);
            // This MIME type makes the ActionView intent resolve to the platform's SMS/MMS
            // composer.
            smsIntent.SetType("vnd.android-dir/mms-sms");
            smsIntent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(smsIntent);
        }

    }
}
