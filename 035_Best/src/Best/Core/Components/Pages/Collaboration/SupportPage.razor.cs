using Best.Controls;

using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Support;
using Best.Core.Models;
using DevExpress.Blazor;
using System.Security.Claims;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Pages.Collaboration;

/// <summary>
/// Remote support, either side: the worker asks for help and gets a link that starts the support
/// helper on their PC; and a support person - the Support role, or a SuperAdmin - sees who is asking
/// and takes the call.
/// </summary>
[Authorize(Policy = "PageAccess")]
[Route("/support")]
public partial class SupportPage : IDisposable
{
    [Inject]
    private NavigationManager Navigation { get; set; } = null!;

    [Inject]
    private PresenceService Presence { get; set; } = null!;

    [Inject]
    private SupportHub Hub { get; set; } = null!;

    [Inject]
    private SupportService Support { get; set; } = null!;

    [CascadingParameter]
    private Task<AuthenticationState>? AuthenticationStateTask { get; set; }

    private string userId = string.Empty;
    private string note = string.Empty;
    private bool isSupport;
    private bool isEngineer;
    private SupportSession? mine;
    private IReadOnlyList<SupportSessionView> open = Array.Empty<SupportSessionView>();
    private IReadOnlyList<EngineerView> engineers = Array.Empty<EngineerView>();

    // The combo's options.
    private PresenceStatus? myChoice = PresenceStatus.Available;
    /// <summary>
    /// Offline is not offered; the combo sets only Available, Busy or Away.
    /// </summary>
    private readonly PresenceStatus?[] choices =
    {
        PresenceStatus.Available,
        PresenceStatus.Busy,
        PresenceStatus.Away,
    };

    /// <summary>Nobody available is not the same as nobody at all.</summary>
    private string TeamSummary
    {
        get
        {
            // Offline counts as neither, so with three engineers, one Available, one Busy and one
            // Offline, this reads "1 available now (2 online)".
            int available = engineers.Count(e => e.Status == PresenceStatus.Available);
            int online = engineers.Count(e => e.Status != PresenceStatus.Offline);
            if (available > 0)
            {
                return $"{available} available now ({online} online).";
            }
            return online > 0
                ? $"{online} online, all busy or away - your request will be picked up as soon as someone is free."
                : "Nobody is online right now - your request will wait until someone signs in.";
        }
    }

    private void ChooseAsync(PresenceStatus? status)
    {
        myChoice = status;
        // Choosing Available is passed on as null rather than as a status; ChoiceOf returning null
        // is read back as Available on load, so the two ends must keep that pairing.
        Presence.Choose(userId, status == PresenceStatus.Available ? null : status);
    }

    protected override async Task OnInitializedAsync()
    {
        var authenticationState = AuthenticationStateTask == null ? null : await AuthenticationStateTask;
        // With no authentication state the user id is empty, and every lookup below runs against
        // that empty id.
        userId = authenticationState?.User.FindFirstValue(ClaimTypes.NameIdentifier) ?? string.Empty;
        isEngineer = authenticationState?.User.IsInRole("Support") ?? false;
        // A SuperAdmin sees and works open requests but is not an engineer, so gets no status
        // combo and no connected-users panel.
        isSupport = isEngineer || (authenticationState?.User.IsInRole("SuperAdmin") ?? false);
        myChoice = Presence.ChoiceOf(userId) ?? PresenceStatus.Available;
        await LoadAsync();
        // Handlers are attached only after the first load, and Dispose must detach all three, or
        // the services keep calling into a disposed page.
        Support.Changed += OnChanged;
        Hub.Changed += OnHubChanged;
        Presence.Changed += OnChanged;
    }

    private async Task LoadAsync()
    {
        mine = await Support.OpenRequestOfAsync(userId);
        // Only support people get the open list; everyone else keeps an empty list, which keeps
        // the grid's data empty even if the section rendered.
        open = isSupport ? await Support.ListOpenAsync() : Array.Empty<SupportSessionView>();
        engineers = await Presence.ListEngineersAsync();
    }

    /// <summary>The link the worker's browser opens - it hands over to the helper running on their machine.</summary>
    private string HelperLink(SupportSession session)
        => "bestsupport://start?server=" + Uri.EscapeDataString(Navigation.BaseUri.TrimEnd('/'))
           + "&token=" + session.AgentToken;

    private async Task RequestAsync()
    {
        await Support.RequestAsync(userId, note);
        note = string.Empty;
        await LoadAsync();
    }

    private async Task CancelMineAsync()
    {
        if (mine != null)
        {
            // No reload follows here; the page refreshes when the service raises Changed.
            await Support.EndAsync(mine.Id);
        }
    }

    private Task EndAsync(int id) => Support.EndAsync(id);

    /// <summary>Goes to the connect screen for the session.</summary>
    private void Connect(int id)
        => Navigation.NavigateTo("support/session/" + id, forceLoad: false);

    /// <summary>Something changed - reload and redraw, since a worker's request may have appeared, been
    /// taken, or ended - or a status flipped.</summary>
    private void OnChanged() => InvokeAsync(async () =>
    {
        // Service events can fire off the render thread, so the reload and redraw run through
        // InvokeAsync.
        await LoadAsync();
        StateHasChanged();
    });

    /// <summary>
    /// The helper connecting or dropping changes what the Helper column shows, so this reloads too.
    /// </summary>
    private void OnHubChanged(int _) => OnChanged();

    public void Dispose()
    {
        Support.Changed -= OnChanged;
        Hub.Changed -= OnHubChanged;
        Presence.Changed -= OnChanged;
    }
}
