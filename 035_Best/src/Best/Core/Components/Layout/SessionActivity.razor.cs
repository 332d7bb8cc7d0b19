using Best.Core.Components.Account;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Best.Core.Components.Layout
{
    /// <summary>
    /// Reports a signed-in user's activity in the browser to the server-side tracker, so
    /// session timing counts actual user activity. The browser script calls back into Touch.
    /// </summary>
    public class SessionActivity : ComponentBase, IAsyncDisposable
    {
        [Inject] SessionActivityTracker Tracker { get; set; } = default!;
        [Inject] IJSRuntime JS { get; set; } = default!;
        DotNetObjectReference<SessionActivity>? selfRef;
        bool started;

        [JSInvokable]
        public void Touch() => Tracker.Touch();

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Start only once per instance; the flag guards later renders, not just the first.
            if (started) return;
            started = true;
            // The reference is kept so the script can call Touch until disposal.
            selfRef = DotNetObjectReference.Create(this);
            await JS.InvokeVoidAsync("sessionActivity.start", selfRef);
        }

        public async ValueTask DisposeAsync()
        {
            // During a circuit shutdown the browser may be unreachable; those failures are ignored
            // so the reference is still released.
            try { await JS.InvokeVoidAsync("sessionActivity.stop"); }
            catch (Exception ex) when (ex is JSDisconnectedException or InvalidOperationException or TaskCanceledException) { }
            selfRef?.Dispose();
        }
    }
}
