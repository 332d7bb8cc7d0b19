using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text;
using Best.Core.Tenancy;

namespace Best.Core.Support;

/// Relays a supporter's remote-assist traffic between the hosting agent of a
/// support-session and the supporters of the same tenant. Per-process state:
/// deployment is single-instance by design (see tenant-aware-security.md), so
/// the rooms need no external broker — the database stays the system of record
/// only for which sessions were granted.
public sealed class SupportHub
{
    /// Raised when a session's connectivity changes, so the desk owner can
    /// reflect it without polling.
    public event Action<int>? Changed;

    /// Whether any live viewer in the *current* tenant is watching this user —
    /// i.e. the capture of that user is being shared. The check is
    /// tenant-scoped for the same reason every other state lookup is: another
    /// tenant's session must never colour this user.
    public bool IsUserViewing(string userId) => rooms
        .Where(r => r.Key.StartsWith(TenantCache.Key(string.Empty), StringComparison.Ordinal))
        .Select(r => r.Value)
        .Any(room =>
        {
            // Takes the room lock because viewers are added and removed on other threads; a user
            // counts only while an agent is attached, so a viewer waiting on a room that has no
            // agent shares nothing.
            lock (room) return room.Agent is not null && room.Viewers.Any(v => v.UserId == userId);
        });

    /// Whether the agent of this support-session is connected right now. The
    /// lookup is tenant-scoped through `TenantCache.Key`, so an identifier
    /// only resolves a room of the tenant asking — never another tenant's.
    public bool IsAgentConnected(int sessionId) =>
        rooms.TryGetValue(Key(sessionId), out var room) && room.Agent is not null;

    /// <summary>
    /// Every room key goes through the tenant cache key, so two tenants with the same session
    /// number get separate rooms.
    /// </summary>
    private static string Key(int sessionId) =>
        TenantCache.Key(sessionId.ToString(System.Globalization.CultureInfo.InvariantCulture));

    /// Serves a hosting agent: its control messages and frames go to every
    /// viewer, the input of viewers comes to it. Waits until the agent itself
    /// is gone.
    public async Task RunAgentAsync(int sessionId, WebSocket socket)
    {
        // The room may already exist because a viewer can connect before the agent; reusing it
        // keeps those waiting viewers.
        var room = rooms.GetOrAdd(Key(sessionId), _ => new Room());
        var self = new Peer(socket);
        lock (room) room.Agent = self;
        Changed?.Invoke(sessionId);
        byte[]? scratch = null;

        try
        {
            while (socket.State == WebSocketState.Open)
            {
                // One 16 KB buffer is allocated lazily and reused; larger messages are built up in
                // the memory stream below.
                var buffer = new ArraySegment<byte>(scratch ??= new byte[16 * 1024]);
                using var message = new MemoryStream();
                WebSocketReceiveResult result;
                do
                {
                    result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                    // A close frame can end a partial message, so the inner loop exits without
                    // writing and the outer check stops relaying.
                    if (result.MessageType == WebSocketMessageType.Close) break;
                    message.Write(buffer.Array!, buffer.Offset, result.Count);
                } while (!result.EndOfMessage);

                if (result.MessageType == WebSocketMessageType.Close) break;

                // Copies the message, because the stream is disposed at the end of the iteration
                // while the sends still read the bytes.
                var bytes = message.ToArray();
                if (result.MessageType == WebSocketMessageType.Text)
                {
                    var json = Encoding.UTF8.GetString(bytes);
                    // Stores only the latest text message, so a viewer joining later is sent that
                    // one message before any frames.
                    lock (room) room.LastHello = json; // late joiners match the frame size
                    await SendToViewersAsync(room, json);
                }
                else
                {
                    Peer[] viewers;
                    // Snapshots the viewers under the lock so a join or leave during the awaited
                    // sends cannot change the list mid-enumeration.
                    lock (room) viewers = [.. room.Viewers];
                    await Task.WhenAll(viewers.Select(v => v.SendAsync(bytes, result.MessageType)));
                }
            }
        }
        catch (Exception ex) when (ex is WebSocketException or OperationCanceledException) { }

        // Completes the close handshake only when the peer started it; a socket that failed or is
        // already closed is left alone.
        if (socket.State == WebSocketState.CloseReceived)
            try { await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None); } catch { }

        // Clears the agent before cleanup, so the room is dropped only when no viewers remain.
        lock (room)
            if (ReferenceEquals(room.Agent, self)) room.Agent = null;
        Cleanup(sessionId, room);
        Changed?.Invoke(sessionId);
    }

    /// Serves a supporter: they get the current frame size and then the
    /// agent's frames, and their own input and chat go to the agent.
    public async Task RunViewerAsync(int sessionId, WebSocket socket, string? userId = null)
    {
        var room = rooms.GetOrAdd(Key(sessionId), _ => new Room());
        var viewer = new Peer(socket, userId);
        // The viewer is added before the stored text is read, so a text message arriving in
        // between still reaches it through the agent loop.
        lock (room) room.Viewers.Add(viewer);
        Changed?.Invoke(sessionId);

        string? hello;
        lock (room) hello = room.LastHello;
        if (hello is not null)
            await viewer.SendAsync(Encoding.UTF8.GetBytes(hello), WebSocketMessageType.Text);

        byte[]? scratch = null;

        try
        {
            while (socket.State == WebSocketState.Open)
            {
                var buffer = new ArraySegment<byte>(scratch ??= new byte[16 * 1024]);
                var result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                if (result.MessageType == WebSocketMessageType.Close) break;

                Peer? agent;
                lock (room) agent = room.Agent;
                // Input sent while no agent is attached is dropped, not queued.
                if (agent is null) continue;

                // A viewer message is relayed one receive at a time, so input longer than 16 KB
                // reaches the agent as separate messages.
                var bytes = result.Count == buffer.Count ? buffer.Array! : buffer.ToArray()[..result.Count];
                await agent.SendAsync(bytes, result.MessageType);
            }
        }
        catch (Exception ex) when (ex is WebSocketException or OperationCanceledException) { }

        if (socket.State == WebSocketState.CloseReceived)
            try { await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None); } catch { }

        lock (room) room.Viewers.Remove(viewer);
        Cleanup(sessionId, room);
        Changed?.Invoke(sessionId);
    }

    /// Ends the connectivity of a session and lets everyone attached know:
    /// viewers go back to waiting, the agent cleans up its guard window.
    public async Task CloseAsync(int sessionId)
    {
        // Removing the room first means later lookups see no agent, even while the goodbye
        // messages are still being sent.
        if (!rooms.TryRemove(Key(sessionId), out var room)) return;

        Peer[] peers;
        // Appends the agent to the viewers and filters out a null agent, so a room with only
        // viewers still notifies them.
        lock (room) peers = room.Viewers.Append(room.Agent).Where(p => p is not null).ToArray()!;

        foreach (var peer in peers)
        {
            await peer.SendAsync("""{"t":"bye"}"""u8.ToArray(), WebSocketMessageType.Text);
            await CloseSocketAsync(peer.Socket);
        }
    }

    private static async Task SendToViewersAsync(Room room, string json)
    {
        Peer[] viewers;
        lock (room) viewers = [.. room.Viewers];
        var bytes = Encoding.UTF8.GetBytes(json);
        await Task.WhenAll(viewers.Select(v => v.SendAsync(bytes, WebSocketMessageType.Text)));
    }

    private static async Task CloseSocketAsync(WebSocket socket)
    {
        if (socket.State != WebSocketState.Open && socket.State != WebSocketState.CloseReceived) return;
        // Limits each close to 3 seconds so an unresponsive peer cannot stall the loop in the
        // close method.
        using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(3));
        try { await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, cts.Token); }
        catch { }
    }

    private void Cleanup(int sessionId, Room room)
    {
        lock (room)
            if (room.Agent is null && room.Viewers.Count == 0)
                rooms.TryRemove(new KeyValuePair<string, Room>(Key(sessionId), room));
    }

    private sealed class Peer(WebSocket socket, string? userId = null)
    {
        /// <summary>
        /// WebSocket allows only one send at a time, and frames, text messages and the goodbye can
        /// all target the same peer at once.
        /// </summary>
        private readonly SemaphoreSlim sendGate = new(1, 1);
        public string? UserId { get; } = userId;
        public WebSocket Socket { get; } = socket;

        public async Task SendAsync(ReadOnlyMemory<byte> data, WebSocketMessageType type)
        {
            // Checked again after the wait, because the socket can close while this send is queued
            // behind another.
            if (Socket.State != WebSocketState.Open) return;
            await sendGate.WaitAsync();
            try
            {
                if (Socket.State == WebSocketState.Open)
                    await Socket.SendAsync(data, type, endOfMessage: true, CancellationToken.None);
            }
            catch (Exception ex) when (ex is WebSocketException or ObjectDisposedException or OperationCanceledException) { }
            finally { sendGate.Release(); }
        }
    }

    private sealed class Room
    {
        public Peer? Agent;
        public string? LastHello;
        public readonly List<Peer> Viewers = [];
    }

    private readonly ConcurrentDictionary<string, Room> rooms = new();
}
