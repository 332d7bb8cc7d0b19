/*
 * Implements the HUD interface by passing each call, with its arguments unchanged, to the static
 * CrossHud.Current plugin instance. Callers therefore depend on the interface instead of the
 * static plugin.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CALMENO.Mobile.Services;
using Plugin.Hud;
using Plugin.Hud.Abstractions;

namespace Lanvozo.Services
{
    [ExcludeFromCodeCoverage]
    public class Messages : IHud, IDisposable
    {
        /// <inheritdoc />
        public void Dispose()
        {
            // Disposes the plugin's shared current instance, not anything held by this class,
            // which keeps no state of its own.
            CrossHud.Current.Dispose();
        }

        /// <inheritdoc />
        public void SetMessage(string message)
        {
            CrossHud.Current.SetMessage(message);
        }

        /// <inheritdoc />
        public void Show(string message = null, float progress = -1, MaskType mask = MaskType.Clear, bool centered = true, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null)
        {
            // When this is called through IHud, C# uses the defaults declared on the interface
            // rather than the ones written here, so the values that reach the plugin can differ
            // from this signature.
            CrossHud.Current.Show(message, progress, mask, centered, timeout, clickCallback, cancelCaption, cancelCallback);
        }

        /// <inheritdoc />
        public void ShowError(string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null)
        {
            // Same pattern as Show, but without a progress argument.
            CrossHud.Current.ShowError(message, mask, timeout, clickCallback, cancelCaption, cancelCallback);
        }

        /// <inheritdoc />
        public void ShowSuccess(string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null)
        {
            CrossHud.Current.ShowSuccess(message, mask, timeout, clickCallback, cancelCaption, cancelCallback);
        }

        /// <inheritdoc />
        public void ShowImage(object image, string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null)
        {
            // The image object goes to the plugin untyped, so the plugin decides which image types
            // it accepts.
            CrossHud.Current.ShowImage(image, message, mask, timeout, clickCallback, cancelCaption, cancelCallback);
        }

        /// <inheritdoc />
        public void ShowToast(string message, MaskType mask = MaskType.Clear, ToastPosition position = ToastPosition.Center, TimeSpan? timeout = null, Action clickCallback = null, Action cancelCallback = null)
        {
            // Only the toast variant takes a screen position, and it has no cancel caption.
            CrossHud.Current.ShowToast(message, mask, position, timeout, clickCallback, cancelCallback);
        }

        /// <inheritdoc />
        public void Dismiss()
        {
            // Dismisses whatever the plugin is showing, including HUDs that other code opened.
            CrossHud.Current.Dismiss();
        }
    }
}
