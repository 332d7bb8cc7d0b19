using System;
using System.Collections.Generic;
using System.Linq;
using Best.Core.Tenancy;

namespace Best.Core.Collaboration;

/// <summary>
/// Everything collaboration tells the UI: new messages, presence, and who is in a call. In-process,
/// and tenant-scoped like the rest of them.
/// </summary>
public sealed class CollabBus
{
    /// <summary>
    /// One lock guards every room list; events are raised after it is released so handlers never
    /// run under it.
    /// </summary>
    private readonly object gate = new();
    /// <summary>
    /// Keyed by the tenant-qualified room key, so equal room keys in two tenants never share a
    /// call.
    /// </summary>
    private readonly Dictionary<string, List<CallParticipant>> rooms = new();

    /// <summary>
    /// Subscriptions go to tenant-scoped event holders rather than a plain delegate field.
    /// </summary>
    public event Action<ChatMessageView>? MessagePosted { add => messagePosted.Add(value); remove => messagePosted.Remove(value); }
    public event Action<UserNotice>? Notice { add => notice.Add(value); remove => notice.Remove(value); }
    public event Action<string>? RosterChanged { add => rosterChanged.Add(value); remove => rosterChanged.Remove(value); }
    public event Action<CallSignal>? Signal { add => signal.Add(value); remove => signal.Remove(value); }

    private readonly TenantEvent<ChatMessageView> messagePosted = new();
    private readonly TenantEvent<UserNotice> notice = new();
    private readonly TenantEvent<string> rosterChanged = new();
    private readonly TenantEvent<CallSignal> signal = new();

    public void PostMessage(ChatMessageView message) => messagePosted.Raise(message);
    public void Notify(UserNotice notice) => this.notice.Raise(notice);
    public void SendSignal(CallSignal signal) => this.signal.Raise(signal);

    private static string Room(string roomKey) => TenantCache.Key(roomKey);

    /// <summary>Joins a call. Everyone already in it is returned, so the joiner can offer to each of them.</summary>
    public IReadOnlyList<CallParticipant> Join(string roomKey, CallParticipant me)
    {
        List<CallParticipant> others;
        lock (gate)
        {
            // Room is computed per use, so the lookup and the insert must resolve the same tenant
            // context.
            if (!rooms.TryGetValue(Room(roomKey), out var list))
                rooms[Room(roomKey)] = list = new List<CallParticipant>();
            // Taken before the joiner is re-added, so a rejoining connection never offers to
            // itself.
            others = list.Where(p => p.ConnectionId != me.ConnectionId).ToList();
            // Drops any earlier entry for this connection, keeping at most one entry per
            // connection on rejoin.
            list.RemoveAll(p => p.ConnectionId == me.ConnectionId);
            list.Add(me);
        }
        // Raised with the bare room key, not the tenant-qualified one.
        rosterChanged.Raise(roomKey);
        return others;
    }

    public void Leave(string roomKey, string connectionId)
    {
        lock (gate)
        {
            if (rooms.TryGetValue(Room(roomKey), out var list))
            {
                list.RemoveAll(p => p.ConnectionId == connectionId);
                // An emptied room is dropped so the dictionary does not keep dead rooms.
                if (list.Count == 0) rooms.Remove(Room(roomKey));
            }
        }
        // Raised even when the room or connection was unknown.
        rosterChanged.Raise(roomKey);
    }

    public IReadOnlyList<CallParticipant> Roster(string roomKey)
    {
        // Returns a copy so callers can enumerate without holding the lock; an unknown room yields
        // an empty list.
        lock (gate) return rooms.TryGetValue(Room(roomKey), out var list) ? list.ToList() : new List<CallParticipant>();
    }

    /// <summary>
    /// Copies the roster just to count it.
    /// </summary>
    public int Count(string roomKey) => Roster(roomKey).Count;
}

/// <summary>Who is in a call.</summary>
public sealed record CallParticipant(string ConnectionId, string UserId, string Name);

/// <summary>
/// One step of WebRTC negotiation, relayed to a single connection. <c>Kind</c> is the SDP offer,
/// the SDP answer, or an ICE candidate; <c>Payload</c> is what came off the browser.
/// </summary>
public sealed record CallSignal(string RoomKey, string FromConnection, string ToConnection, string Kind, string Payload);
