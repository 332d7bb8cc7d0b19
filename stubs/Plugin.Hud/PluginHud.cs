// A stand-in for Plugin.Hud, not the real library: no overlay is drawn; the HUD keeps what it was
// last asked to show (kind and text) until it is dismissed, and writes it to the console.
using System;
using Plugin.Hud.Abstractions;

namespace Plugin.Hud.Abstractions
{
    public enum MaskType
    {
        None,
        Clear,
        Black,
        Gradient,
    }

    public enum ToastPosition
    {
        Top,
        Center,
        Bottom,
    }

    public interface IHud : IDisposable
    {
        void SetMessage(string message);
        void Show(string message = null, float progress = -1, MaskType mask = MaskType.Clear, bool centered = true, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null);
        void ShowError(string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null);
        void ShowSuccess(string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null);
        void ShowImage(object image, string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null);
        void ShowToast(string message, MaskType mask = MaskType.Clear, ToastPosition position = ToastPosition.Center, TimeSpan? timeout = null, Action clickCallback = null, Action cancelCallback = null);
        void Dismiss();
    }
}

namespace Plugin.Hud
{
    public static class CrossHud
    {
        private static readonly Lazy<IHud> current = new Lazy<IHud>(() => new ConsoleHud());

        public static IHud Current => current.Value;
    }

    /// <summary>Keeps the shown state; Kind is null when nothing is shown.</summary>
    public class ConsoleHud : IHud
    {
        public string Kind { get; private set; }
        public string Message { get; private set; }

        private void Set(string kind, string message)
        {
            Kind = kind;
            Message = message;
            Console.WriteLine($"HUD {kind}: {message}");
        }

        public void SetMessage(string message) => Message = message;
        public void Show(string message = null, float progress = -1, MaskType mask = MaskType.Clear, bool centered = true, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null) => Set("Show", message);
        public void ShowError(string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null) => Set("Error", message);
        public void ShowSuccess(string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null) => Set("Success", message);
        public void ShowImage(object image, string message = null, MaskType mask = MaskType.Clear, TimeSpan? timeout = null, Action clickCallback = null, string cancelCaption = null, Action cancelCallback = null) => Set("Image", message);
        public void ShowToast(string message, MaskType mask = MaskType.Clear, ToastPosition position = ToastPosition.Center, TimeSpan? timeout = null, Action clickCallback = null, Action cancelCallback = null) => Set("Toast", message);
        public void Dismiss() { Kind = null; Message = null; }
        public void Dispose() => Dismiss();
    }
}
