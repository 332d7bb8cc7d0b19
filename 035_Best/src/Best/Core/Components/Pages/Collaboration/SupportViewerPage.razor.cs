/*
 * Hosts a live remote-support viewer for the session id given in the route. After the first render
 * it checks the session through `SupportService`, imports a JS module, and creates a JS viewer
 * bound to the canvas and a WebSocket URL built from the app's origin. The JS side then calls
 * `OnHello` and `OnState` through a `DotNetObjectReference` to update the status fields the header
 * renders. The control, record and end buttons call into the viewer object or the service, and
 * `DisposeAsync` closes and releases the JS objects even if the circuit has dropped.
 */
using Best.Core.Components.Layout;
using Best.Core.Support;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages.Collaboration
{
    [Authorize(Roles = "Support,SuperAdmin")]
    [Authorize(Policy = "PageAccess")]
    [Route("/support/session/{Id:int}")]
    [SupportViewerPage.InteractiveServer]
    public class SupportViewerPage : ComponentBase, IAsyncDisposable
    {
        /// <summary>
        /// This relative path is used both as the upload target when recording starts and as an
        /// argument when recording stops or the viewer closes.
        /// </summary>
        private const string RecordingsBase = "support/recordings";

        /// <summary>
        /// Holds one of "waiting", "live", "left", "ended" or "closed", as mapped by `StateText`.
        /// Any other value shows the waiting text.
        /// </summary>
        private string state = "waiting";
        private string customer = string.Empty;
        private bool controlAllowed;
        private bool controlOn;
        private bool recording;
        private string? message;

        /// <summary>
        /// These three are created only once the session is confirmed open, so on an ended session
        /// they stay null.
        /// </summary>
        private IJSObjectReference? module;
        private IJSObjectReference? viewer;
        private DotNetObjectReference<SupportViewerPage>? self;

        [Parameter] public int Id { get; set; }

        [Inject] private NavigationManager Navigation { get; set; } = default!;
        [Inject] private IJSRuntime JS { get; set; } = default!;
        [Inject] private SupportService Support { get; set; } = default!;

        private string StateText => state switch
        {
            "live" => "Watching " + customer,
            "left" => "The helper disconnected.",
            "ended" => "The session ended.",
            "closed" => "Disconnected from the server.",
            _ => "Waiting for the person to start the support helper..."
        };

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageHeader>(0);
            builder.AddComponentParameter(1, "Title", "Support session");
            builder.CloseComponent();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "p-3 support-viewer");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "d-flex gap-2 align-items-center flex-wrap mb-2");

            builder.OpenElement(6, "span");
            builder.AddAttribute(7, "class", "support-state " + (state == "live" ? "text-success" : "text-muted"));
            builder.AddContent(8, StateText);
            builder.CloseElement();

            builder.OpenComponent<DxButton>(9);
            builder.AddComponentParameter(10, "Text", controlOn ? "Release control" : "Take control");
            builder.AddComponentParameter(11, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(12, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(ToggleControlAsync)));
            // Stays disabled until `OnHello` reports that the person allowed control.
            builder.AddComponentParameter(13, "Enabled", controlAllowed);
            builder.AddComponentParameter(14, "CssClass", "support-control-btn");
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(15);
            builder.AddComponentParameter(16, "Text", recording ? "Stop recording" : "Record");
            builder.AddComponentParameter(17, "RenderStyle", recording ? ButtonRenderStyle.Danger : ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(18, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            builder.AddComponentParameter(19, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(ToggleRecordingAsync)));
            builder.AddComponentParameter(20, "CssClass", "support-record-btn");
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(21);
            builder.AddComponentParameter(22, "Text", "End session");
            builder.AddComponentParameter(23, "RenderStyle", ButtonRenderStyle.Danger);
            builder.AddComponentParameter(24, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(EndAsync)));
            builder.AddComponentParameter(25, "CssClass", "support-end-btn");
            builder.CloseComponent();

            if (recording)
            {
                builder.AddMarkupContent(26, "<span class=\"text-danger small\">● Recording</span>");
            }
            builder.CloseElement();

            if (!string.IsNullOrEmpty(message))
            {
                builder.OpenElement(27, "div");
                builder.AddAttribute(28, "class", "alert alert-info py-2");
                builder.AddContent(29, message);
                builder.CloseElement();
            }

            // The canvas id must match the "supportCanvas" string passed to the JS `create` call.
            builder.AddMarkupContent(30, "<canvas id=\"supportCanvas\" class=\"support-canvas\" width=\"1280\" height=\"720\"></canvas>");
            builder.CloseElement();
        }

        /// <summary>
        /// JS interop is only usable after rendering, so setup happens here. The firstRender guard
        /// keeps later renders from opening a second connection.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (!firstRender) return;

            var session = await Support.GetAsync(Id);
            // A missing or ended session shows a message, and no JS module or socket is created.
            if (session == null || session.Status == Models.SupportStatus.Ended)
            {
                state = "ended";
                message = "This session is not open any more.";
                StateHasChanged();
                return;
            }

            self = DotNetObjectReference.Create(this);
            module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Best.Core/js/supportviewer.js");
            var url = new Uri(Navigation.BaseUri).GetLeftPart(UriPartial.Authority).Replace("https://", "wss://").Replace("http://", "ws://")
                      + $"/support/ws/viewer?session={Id}";
            viewer = await module.InvokeAsync<IJSObjectReference>("create", self, "supportCanvas", url);
            await viewer.InvokeVoidAsync("connect");
        }

        /// <summary>
        /// Called from JS, not from a UI event, so StateHasChanged is needed to refresh. An empty
        /// user name falls back to "the customer".
        /// </summary>
        [JSInvokable]
        public Task OnHello(bool control, string? user)
        {
            state = "live";
            controlAllowed = control;
            customer = string.IsNullOrEmpty(user) ? "the customer" : user!;
            message = control ? null : "The person allowed viewing only, so control is not available.";
            StateHasChanged();
            return Task.CompletedTask;
        }

        [JSInvokable]
        public Task OnState(string newState)
        {
            state = newState;
            if (newState != "live")
            {
                controlOn = false;
                // Leaving live always turns control off. Permission is kept only when returning to
                // waiting and is cleared for every other state.
                controlAllowed = newState == "waiting" ? controlAllowed : false;
            }
            StateHasChanged();
            return Task.CompletedTask;
        }

        private async Task ToggleControlAsync()
        {
            // The flag is flipped first, and then the viewer's reply decides the final value. For
            // example, if setControl returns false, control ends up off.
            controlOn = !controlOn;
            bool accepted = await viewer!.InvokeAsync<bool>("setControl", controlOn);
            controlOn = accepted;
        }

        private async Task ToggleRecordingAsync()
        {
            if (viewer == null) return;
            if (recording)
            {
                await viewer.InvokeVoidAsync("stopRecording", RecordingsBase);
                recording = false;
                message = "Recording saved (Support Recordings).";
            }
            else
            {
                // The title goes into a query string, so it is escaped. `DateTime.Now` is the
                // server's local time.
                string title = Uri.EscapeDataString($"Support session {Id} - {DateTime.Now:g}");
                // The JS call returns an int, and any nonzero value is taken as "started".
                int started = await viewer.InvokeAsync<int>(
                    "startRecording", $"{RecordingsBase}?session={Id}&title={title}", RecordingsBase);
                recording = started != 0;
                message = recording ? null : "Recording could not be started.";
            }
        }

        private async Task EndAsync()
        {
            await Support.EndAsync(Id);
            // The session is ended on the server before navigating away. Leaving the page then
            // triggers `DisposeAsync`.
            Navigation.NavigateTo("support");
        }

        /// <summary>
        /// JSDisconnectedException is swallowed because the browser side is already gone. `self` is
        /// disposed outside the try, so it is released either way.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            try
            {
                if (viewer != null)
                {
                    await viewer.InvokeVoidAsync("close", RecordingsBase);
                    await viewer.DisposeAsync();
                }

                if (module != null)
                {
                    await module.DisposeAsync();
                }
            }
            catch (JSDisconnectedException)
            {
            }

            self?.Dispose();
        }

        private sealed class InteractiveServerAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
