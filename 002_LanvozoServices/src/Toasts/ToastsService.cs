/*
 * Implements IMessages over the CrossHud plugin, with a black mask on every call, toasts at the
 * bottom and timeouts given in milliseconds.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CALMENO.Mobile.Services;
using Plugin.Hud;
using Plugin.Hud.Abstractions;

namespace Lanvozo.Services.Toasts
{
    [ExcludeFromCodeCoverage]
    public class ToastsService : IMessages
    {
        public void ShowToast(string text, int timeout = 2000)
        {
            CrossHud.Current.ShowToast(text, MaskType.Black, ToastPosition.Bottom, TimeSpan.FromMilliseconds(timeout));
        }

        public void ShowMessage(string text, string description = "")
        {
            // The description argument is not used, and success messages always stay for 2000 ms.
            CrossHud.Current.ShowSuccess(text, MaskType.Black, TimeSpan.FromMilliseconds(2000));
        }

        public void Dismiss()
        {
            CrossHud.Current.Dismiss();
        }
        
        public void ShowError(string text, int timeout = 2000)
        {
            CrossHud.Current.ShowError(text, MaskType.Black, TimeSpan.FromMilliseconds(timeout));
        }

        public void ShowStatus(string text, int timeout)
        {
            // Makes the same call as ShowToast, but here the caller must supply the timeout.
            CrossHud.Current.ShowToast(text, MaskType.Black, ToastPosition.Bottom, TimeSpan.FromMilliseconds(timeout));
        }

        public void Show()
        {
            CrossHud.Current.Show();
        }
    }
}
