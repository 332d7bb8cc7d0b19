using System.Collections.Concurrent;
using Best.Core.Collaboration;
using Best.Core.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.JSInterop;

namespace Best.Core.Support;

/// <summary>
/// Which engineers are signed in and at a screen that can take a call — for the "talk to an
/// engineer" picker. An engineer counts as on shift only while they hold an open connection
/// (through the notification hub); while they are watching a session they show as busy, and
/// otherwise their own chosen status — available, busy, away — is what the person sees.
/// </summary>
public sealed class PresenceService(IDbContextFactory<CoreDbContext> dbFactory, SupportHub hub)
{
    // Signed-in Blazor circuits hold no user session to read after the connection opens, so the
    // notification hub tells us as a circuit comes and goes.
    readonly ConcurrentDictionary<string, int> open = new();
    readonly ConcurrentDictionary<string, PresenceStatus> chosen = new();

    /// <summary>Fires whenever a connection opens or closes or a status changes.</summary>
    public event Action? Changed;

    public void Connect(string userId)
    {
        // Counted per user because one engineer may hold several circuits at once, such as two
        // tabs; closing one tab leaves them online.
        open.AddOrUpdate(userId, 1, (_, n) => n + 1);
        Changed?.Invoke();
    }

    public void Disconnect(string userId)
    {
        // Removes the entry only while its count is still zero, so a Connect that lands between
        // these two calls is not lost. Extra disconnects clamp at zero instead of going negative.
        if (open.AddOrUpdate(userId, 0, (_, n) => Math.Max(0, n - 1)) == 0) open.TryRemove(new KeyValuePair<string, int>(userId, 0));
        Changed?.Invoke();
    }

    /// <summary>
    /// The engineer's own choice about their availability. Offline is decided for them by
    /// whether they are connected, so choosing it is simply the same as choosing nothing.
    /// </summary>
    public void Choose(string userId, PresenceStatus? status)
    {
        if (status is null or PresenceStatus.Offline) chosen.TryRemove(userId, out _);
        else chosen[userId] = status.Value;
        Changed?.Invoke();
    }

    /// <summary>What the engineer has said about themselves — <see langword="null"/> when nothing
    /// has been chosen and the connection alone is the signal.</summary>
    public PresenceStatus? ChoiceOf(string userId) => chosen.TryGetValue(userId, out var s) ? s : null;

    /// <summary>The status to show for one engineer right now.</summary>
    public PresenceStatus StatusOf(string userId)
    {
        // Connection comes first: an engineer's chosen status is kept while offline but is not
        // shown until they reconnect.
        if (!open.ContainsKey(userId)) return PresenceStatus.Offline;
        // Watching a session always shows as Busy, even over a chosen Available or Away.
        if (hub.IsUserViewing(userId)) return PresenceStatus.Busy;
        return chosen.TryGetValue(userId, out var s) ? s : PresenceStatus.Available;
    }

    /// <summary>Everyone on the Support role, with where each of them stands.</summary>
    public async Task<IReadOnlyList<EngineerView>> ListEngineersAsync()
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        var (engineers, _) = await AssistAdminService.LoadRolesAsync(db);
        // Online engineers sort before offline ones, then by name within each group.
        return engineers.Select(Map).OrderByDescending(e => e.Status != PresenceStatus.Offline)
            .ThenBy(e => e.Name).ToList();
    }

    EngineerView Map(Models.ApplicationUser u)
    {
        var status = StatusOf(u.Id);
        // Busy from watching and Busy by choice get different labels, so the hub is checked again
        // here.
        var detail = status switch
        {
            PresenceStatus.Busy when hub.IsUserViewing(u.Id) => "Helping someone now",
            PresenceStatus.Busy => "Busy",
            PresenceStatus.Away => "Away",
            PresenceStatus.Available => "Available",
            _ => "Offline",
        };
        return new EngineerView(u.Id, ChatService.DisplayName(u), status, detail);
    }
}

/// <summary>One engineer as the ring picker sees them.</summary>
public sealed record EngineerView(string UserId, string Name, PresenceStatus Status, string Detail);
