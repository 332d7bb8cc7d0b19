/*
 * Shows user messages as Android toasts. Each call posts its toast to a handler on the main
 * looper, so callers on any thread can use it. Timeouts in milliseconds are mapped onto Android's
 * two fixed toast lengths.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace CALMENO.Mobile.Services
{
    public class Messages : IMessages
    {
        Handler handler;
        Context context;

        public Messages(Context context)
        {
            this.context = context;
            // Toasts must be shown on the UI thread, so this handler is bound to the main looper.
            this.handler = new Handler(context.MainLooper);
        }

        public void ShowToast(string text, int timeout = 1000)
        {
            handler.Post(() =>
            Toast.MakeText(context, text, GetToastLength(timeout)).Show());
        }

        public void ShowMessage(String text, String description = "")
        {
            handler.Post(() =>
            {
                // The description sits on a second line; with the default empty description the
                // toast ends in a bare newline.
                Toast.MakeText(context, text + "\n" + description, ToastLength.Long).Show();

            });

        }

        public void Dismiss()
        {
        }

        public void ShowError(string text, int timeout = 1000)
        {
            handler.Post(() =>
             Toast.MakeText(context, text, GetToastLength(timeout)).Show());
        }

        public void ShowStatus(string text, int timeout)
        {
            handler.Post(() =>
             Toast.MakeText(context, text, GetToastLength(timeout)).Show());
        }

        /// <summary>
        /// Android allows only two toast lengths: 1000 or 2500 ms gives Short, and 3000 gives Long.
        /// </summary>
        public ToastLength GetToastLength(int duration)
        {
            return (duration <= 2500) ? ToastLength.Short : ToastLength.Long;
        }

        public void Show()
        {

        }
    }
}
