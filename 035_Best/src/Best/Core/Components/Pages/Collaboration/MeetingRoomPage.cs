/*
 * Runs a browser video meeting for one room key. Access is checked once during initialization, and
 * the first render that shows the room loads a WebRTC script module that draws into the callGrid
 * element. Signalling between browsers travels through the shared CollabBus: the script hands
 * outgoing messages to OnLocalSignal, and bus events addressed to this page's connection id are
 * passed back into the script. Roster changes refresh the head count and tell the script which
 * peers remain. StopAsync, reached from Leave or from disposal, unsubscribes from the bus, leaves
 * the room and releases the script objects, doing this work at most once.
 */
using Best.Core.Collaboration;
using Best.Core.Components.Layout;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Security.Claims;

namespace Best.Core.Components.Pages.Collaboration;

[Authorize(Policy = "PageAccess")]
[Route("/meeting/{RoomKey}")]
[MeetingRoomPage.InteractiveServerMode]
public class MeetingRoomPage : ComponentBase, IAsyncDisposable
{
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private IConfiguration Configuration { get; set; } = default!;
    [Inject] private CollabBus Bus { get; set; } = default!;
    [Inject] private MeetingService Meetings { get; set; } = default!;

    /// <summary>The room key from the address — also the shareable address segment.</summary>
    [Parameter] public string RoomKey { get; set; } = string.Empty;

    private string title = string.Empty;
    private bool checkedAccess;
    private bool allowed;
    private bool joined;
    private bool micOn = true;
    private bool cameraOn = true;
    private bool sharing;
    private int peopleCount;
    private string? problem;

    /// <summary>
    /// A fresh id for each page instance, so two tabs of the same user count as separate
    /// participants on the bus.
    /// </summary>
    private readonly string connectionId = Guid.NewGuid().ToString("N");
    private string userId = string.Empty;
    private string userName = string.Empty;
    private IJSObjectReference? module;
    private IJSObjectReference? call;
    private DotNetObjectReference<MeetingRoomPage>? self;
    /// <summary>
    /// Set by the first StopAsync so that Leave followed by disposal does not tear down twice.
    /// </summary>
    private bool left;

    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PageHeader>(0);
        __builder.AddComponentParameter(1, "Title", string.IsNullOrEmpty(title) ? "Meeting" : title);
        __builder.CloseComponent();
        __builder.AddMarkupContent(2, "\r\n\r\n");
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "p-3 call-page");
        // The page shows one of three states: waiting for the access check, denied, or the call
        // controls.
        if (!checkedAccess)
        {
            __builder.AddMarkupContent(5, "<p class=\"text-muted\">Opening the room...</p>");
        }
        else if (!allowed)
        {
            __builder.AddMarkupContent(6, "<p class=\"text-danger\">You are not invited to this meeting.</p>");
        }
        else
        {
            __builder.OpenElement(7, "div");
            __builder.AddAttribute(8, "class", "d-flex gap-2 align-items-center flex-wrap mb-2");

            // The mic, camera and screen buttons stay disabled until joined is true, which is only
            // set after the call object exists; their handlers rely on this when they use call
            // without a null check.
            __builder.OpenComponent<DxButton>(9);
            __builder.AddComponentParameter(10, "Text", micOn ? "Mute" : "Unmute");
            __builder.AddComponentParameter(11, "RenderStyle", ButtonRenderStyle.Secondary);
            __builder.AddComponentParameter(12, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleMicAsync));
            __builder.AddComponentParameter(13, "CssClass", "call-mic-btn");
            __builder.AddComponentParameter(14, "Enabled", joined);
            __builder.CloseComponent();
            __builder.AddMarkupContent(15, "\r\n            ");

            __builder.OpenComponent<DxButton>(16);
            __builder.AddComponentParameter(17, "Text", cameraOn ? "Camera off" : "Camera on");
            __builder.AddComponentParameter(18, "RenderStyle", ButtonRenderStyle.Secondary);
            __builder.AddComponentParameter(19, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleCameraAsync));
            __builder.AddComponentParameter(20, "CssClass", "call-camera-btn");
            __builder.AddComponentParameter(21, "Enabled", joined);
            __builder.CloseComponent();
            __builder.AddMarkupContent(22, "\r\n            ");

            __builder.OpenComponent<DxButton>(23);
            __builder.AddComponentParameter(24, "Text", sharing ? "Stop sharing" : "Share screen");
            __builder.AddComponentParameter(25, "RenderStyle", ButtonRenderStyle.Secondary);
            __builder.AddComponentParameter(26, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            __builder.AddComponentParameter(27, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleScreenAsync));
            __builder.AddComponentParameter(28, "CssClass", "call-screen-btn");
            __builder.AddComponentParameter(29, "Enabled", joined);
            __builder.CloseComponent();
            __builder.AddMarkupContent(30, "\r\n            ");

            // Leave is never disabled, so a visitor can leave before the script has started.
            __builder.OpenComponent<DxButton>(31);
            __builder.AddComponentParameter(32, "Text", "Leave");
            __builder.AddComponentParameter(33, "RenderStyle", ButtonRenderStyle.Danger);
            __builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, LeaveAsync));
            __builder.AddComponentParameter(35, "CssClass", "call-leave-btn");
            __builder.CloseComponent();
            __builder.AddMarkupContent(36, "\r\n            ");

            __builder.OpenElement(37, "span");
            __builder.AddAttribute(38, "class", "text-muted small");
            __builder.AddContent(39, peopleCount);
            __builder.AddContent(40, " in the room. Share this page's address to invite someone.");
            __builder.CloseElement();
            __builder.CloseElement();

            if (!string.IsNullOrEmpty(problem))
            {
                __builder.OpenElement(41, "div");
                __builder.AddAttribute(42, "class", "alert alert-warning py-2");
                __builder.AddContent(43, problem);
                __builder.CloseElement();
            }
            // The script fills this empty element with video tiles; it is looked up by its id.
            __builder.AddMarkupContent(44, "<div id=\"callGrid\" class=\"call-grid\"></div>");
        }
        __builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        // Without a cascaded authentication state the visitor is treated as an anonymous non-admin
        // with an empty user id.
        var user = AuthenticationStateTask is null
            ? null : (await AuthenticationStateTask).User;
        userId = user?.FindFirstValue(ClaimTypes.NameIdentifier) ?? string.Empty;
        // Only the part before the first @ is kept, so an e-mail style name loses its domain; a
        // name without @ is kept whole.
        userName = (user?.Identity?.Name ?? "guest").Split('@')[0];
        var admin = user?.IsInRole("SuperAdmin") ?? false;

        (allowed, title) = await Meetings.CanJoinAsync(userId, admin, RoomKey);
        // This flag is set only after CanJoinAsync returns, so "Opening the room..." shows until
        // the decision is made.
        checkedAccess = true;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Runs once, after the first render that shows the room, so the "callGrid" element exists
        // before the script looks for it; denied visitors never load the script.
        if (!allowed || joined || self is not null)
            return;

        // Setting self first also acts as the run-once guard, because later renders return at the
        // check above.
        self = DotNetObjectReference.Create(this);
        module = await JS.InvokeAsync<IJSObjectReference>(
            "import", "./_content/Best.Core/js/webrtc.js");
        call = await module.InvokeAsync<IJSObjectReference>(
            "create", self, "callGrid", IceServers());

        // The script's start result is treated as a message to show; an empty string means no
        // problem.
        problem = await call.InvokeAsync<string>("start", userName, true);
        if (string.IsNullOrEmpty(problem))
            problem = null;
        joined = true;

        // Subscribing before Join means that roster and signal events raised by the join itself
        // are not missed.
        Bus.Signal += OnSignal;
        Bus.RosterChanged += OnRosterChanged;
        var roster = Bus.Join(RoomKey, new CallParticipant(connectionId, userId, userName));

        // The joiner starts every call — those already here wait for the arriving offer.
        foreach (var person in roster)
            await call.InvokeVoidAsync("callPeer", person.ConnectionId, person.Name);

        // The count comes from the bus after joining, so it includes this page.
        peopleCount = Bus.Count(RoomKey);
        StateHasChanged();
    }

    /// <summary>
    /// The STUN list the browser uses to find a route — Google's free server by default.
    /// Address a TURN here too before running this over the public internet.
    /// </summary>
    private object[] IceServers()
    {
        var servers = new List<object>();

        // The ?? only applies when the setting is absent; a setting that is present but blank adds
        // no STUN entry at all.
        var stun = Configuration["Collaboration:StunUrl"] ?? "stun:stun.l.google.com:19302";
        if (!string.IsNullOrWhiteSpace(stun))
            servers.Add(new { urls = stun });

        // TURN carries the call when the two cannot reach each other directly.
        var turn = Configuration["Collaboration:TurnUrl"];
        // If the user or credential settings are missing, the TURN entry is still added, with null
        // for those values.
        if (!string.IsNullOrWhiteSpace(turn))
            servers.Add(new
            {
                urls = turn,
                username = Configuration["Collaboration:TurnUser"],
                credential = Configuration["Collaboration:TurnCredential"],
            });
        return servers.ToArray();
    }

    /// <summary>
    /// This is called by the script for each outgoing offer, answer or candidate, and is stamped
    /// with this room and this connection as the sender.
    /// </summary>
    [JSInvokable]
    public void OnLocalSignal(string toConnection, string kind, string payload) =>
        Bus.SendSignal(new CallSignal(RoomKey, connectionId, toConnection, kind, payload));

    private void OnSignal(CallSignal signal)
    {
        // The bus raises events for every room and connection, so anything not addressed to this
        // page in this room is dropped.
        if (signal.RoomKey != RoomKey || signal.ToConnection != connectionId || call is null)
            return;

        // Bus events may fire outside this component's synchronization context, so the work is
        // marshalled through InvokeAsync; the task is not awaited.
        _ = InvokeAsync(async () =>
        {
            // The name is null if the sender is no longer on the roster.
            var name = Bus.Roster(RoomKey)
                .FirstOrDefault(p => p.ConnectionId == signal.FromConnection)?.Name;
            await call.InvokeVoidAsync(
                "signal", signal.FromConnection, name, signal.Kind, signal.Payload);
        });
    }

    private void OnRosterChanged(string room)
    {
        if (room != RoomKey || call is null)
            return;

        _ = InvokeAsync(async () =>
        {
            var roster = Bus.Roster(RoomKey);
            // Here the count includes this page, while the dictionary sent to the script below
            // leaves it out.
            peopleCount = roster.Count;
            await call.InvokeVoidAsync(
                "sync", roster
                    .Where(p => p.ConnectionId != connectionId)
                    .ToDictionary(p => p.ConnectionId, p => p.Name));
            StateHasChanged();
        });
    }

    private async Task ToggleMicAsync() => micOn = await call!.InvokeAsync<bool>("toggleMic");
    private async Task ToggleCameraAsync() => cameraOn = await call!.InvokeAsync<bool>("toggleCamera");
    private async Task ToggleScreenAsync() => sharing = await call!.InvokeAsync<bool>("toggleScreen");

    private async Task LeaveAsync()
    {
        await StopAsync();
        // A relative address resolves against the app's base URI.
        Navigation.NavigateTo($"meetings");
    }

    private async Task StopAsync()
    {
        if (left)
            return;
        left = true;

        // Unsubscribing before Leave means the roster change caused by leaving no longer reaches
        // this page.
        Bus.Signal -= OnSignal;
        Bus.RosterChanged -= OnRosterChanged;
        Bus.Leave(RoomKey, connectionId);
        try
        {
            if (call is not null)
            {
                await call.InvokeVoidAsync("stop");
                await call.DisposeAsync();
            }
            if (module is not null)
                await module.DisposeAsync();
        }
        catch (JSDisconnectedException) { }

        // The .NET reference is released last, after the script has been told to stop.
        self?.Dispose();
    }

    public async ValueTask DisposeAsync() => await StopAsync();

    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
