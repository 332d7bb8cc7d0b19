using Microsoft.JSInterop;

namespace Best.Core.Common;

/// <summary>
/// Server-side helper for copying a small amount of text to the reading user's own clipboard,
/// through the browser's <c>navigator.clipboard</c> - no JS file of its own.
/// </summary>
public static class ClipboardCopy
{
    /// <summary>Copies <paramref name="text"/> to the user's clipboard.</summary>
    /// <returns><c>true</c> when the copy succeeded, <c>false</c> for empty text or when the JS interop or
    /// <c>navigator.clipboard</c> refused (a disconnected circuit, a non-secure context, or a
    /// browser denying write access) - the caller decides how to surface a failure.</returns>
    public static async Task<bool> TryCopyAsync(IJSRuntime js, string text)
    {
        // Empty text never reaches the browser and reports false, just like a failed copy.
        if (string.IsNullOrEmpty(text)) return false;
        try
        {
            // Runs the browser's global navigator.clipboard.writeText directly, with no helper
            // script.
            await js.InvokeVoidAsync("navigator.clipboard.writeText", text);
            return true;
        }
        catch (Exception ex) when (ex is JSException or InvalidOperationException
                                     or TaskCanceledException or JSDisconnectedException)
        {
            // Only the listed interop and cancellation failures are absorbed; any other exception
            // still propagates to the caller.
            return false;
        }
    }
}
