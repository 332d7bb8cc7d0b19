/*
 * Manages remote-assistance sessions and their recordings, opening a fresh database context from
 * the factory for every call. A requester opens or reuses a session that carries a random token,
 * and the token resolves that session while its status is not Ended. MarkActiveAsync moves a
 * session from Requested to Active; EndAsync marks it Ended, notifies the requester on the bus and
 * closes the hub side. Recordings are created with a file name from the store, grow through
 * appended chunks whose file size is written back to the row, and are closed by their recorder.
 * Changed is raised after a new session, an activation attempt or an ending, so listeners can
 * re-query.
 */
using Best.Core.Collaboration;
using Best.Core.Data;
using Best.Core.Models;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Support;

/// <summary>
/// Remote-assistance sessions: an agent shares a link and a staff member connects;
/// sessions can also be recorded.
/// </summary>
public sealed class SupportService(
    IDbContextFactory<CoreDbContext> dbFactory,
    SupportHub hub,
    CollabBus bus,
    SupportRecordingStore store)
{
    /// <summary>Raised whenever the session list changes.</summary>
    public event Action? Changed;

    /// <summary>A new unguessable link token.</summary>
    public static string NewToken() => Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();

    /// <summary>The agent asks for help; a single open session per requester is reused.</summary>
    public async Task<SupportSession> RequestAsync(string requesterId, string? note)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        // Any status other than Ended counts as open, so both Requested and Active sessions are
        // reused here.
        var open = await context.SupportSessions.FirstOrDefaultAsync(s => s.RequesterId == requesterId && s.Status != SupportStatus.Ended);
        if (open is not null)
        {
            // A blank note keeps the stored note; otherwise the trimmed text replaces it, e.g. "
            // printer  " becomes "printer".
            open.Note = string.IsNullOrWhiteSpace(note) ? open.Note : note.Trim();
            await context.SaveChangesAsync();
            // The reuse path does not raise Changed, because no session was added.
            return open;
        }
        // NewToken turns 24 random bytes into 48 lowercase hex characters.
        var session = new SupportSession
        {
            RequesterId = requesterId,
            Note = string.IsNullOrWhiteSpace(note) ? null : note.Trim(),
            AgentToken = NewToken()
        };
        context.SupportSessions.Add(session);
        await context.SaveChangesAsync();
        // Raised only after the save, so listeners that re-query see the new row.
        Changed?.Invoke();
        return session;
    }

    public async Task<SupportSession?> GetAsync(int id)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        // The entity is read without tracking, so edits to the returned object are not saved by
        // this service.
        return await context.SupportSessions.AsNoTracking().FirstOrDefaultAsync(s => s.Id == id);
    }

    /// <summary>Resolves a share link; only open sessions match.</summary>
    public async Task<SupportSession?> FindByTokenAsync(string token)
    {
        // Null, blank or shorter-than-32-character tokens return null without a query; tokens from
        // NewToken are 48 characters long, so they pass this check.
        if (string.IsNullOrWhiteSpace(token) || token.Length < 32)
        {
            return null;
        }
        await using var context = await dbFactory.CreateDbContextAsync();
        // Ended sessions no longer match, so a share link stops resolving once its session ends.
        return await context.SupportSessions.AsNoTracking()
            .FirstOrDefaultAsync(s => s.AgentToken == token && s.Status != SupportStatus.Ended);
    }

    /// <summary>The open request of a user, if any.</summary>
    public async Task<SupportSession?> OpenRequestOfAsync(string userId)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        return await context.SupportSessions.AsNoTracking()
            .FirstOrDefaultAsync(s => s.RequesterId == userId && s.Status != SupportStatus.Ended);
    }

    /// <summary>Open requests with the agent name and whether they are waiting now.</summary>
    public async Task<IReadOnlyList<SupportSessionView>> ListOpenAsync()
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        var sessions = await context.SupportSessions.AsNoTracking()
            .Where(s => s.Status != SupportStatus.Ended).OrderBy(s => s.CreatedUtc).ToListAsync();
        var ids = sessions.Select(s => s.RequesterId).ToList();
        // Loads every requester in one query and keys the users by Id, instead of issuing one
        // lookup per session.
        var users = await context.Users.AsNoTracking().Where(u => ids.Contains(u.Id)).ToDictionaryAsync(u => u.Id);
        // A requester with no user row is shown as "?"; the last field asks the hub live whether
        // the agent is connected and is not stored.
        return sessions.Select(s => new SupportSessionView(
            s.Id,
            users.TryGetValue(s.RequesterId, out var u) ? ChatService.DisplayName(u) : "?",
            s.Note,
            s.Status,
            s.CreatedUtc,
            hub.IsAgentConnected(s.Id))).ToList();
    }

    public async Task MarkActiveAsync(int sessionId)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        var session = await context.SupportSessions.FirstOrDefaultAsync(s => s.Id == sessionId);
        // Only a Requested session becomes Active, so StartedUtc is written on that transition and
        // later calls leave it unchanged.
        if (session is not null && session.Status == SupportStatus.Requested)
        {
            session.Status = SupportStatus.Active;
            session.StartedUtc = DateTime.UtcNow;
            await context.SaveChangesAsync();
        }
        // Raised even when no row changed, e.g. for a missing or already Active session.
        Changed?.Invoke();
    }

    /// <summary>Ends a session and tells the other side over the bell.</summary>
    public async Task EndAsync(int sessionId)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        var session = await context.SupportSessions.FirstOrDefaultAsync(s => s.Id == sessionId);
        // A missing or already ended session skips the save and the notice, so repeated calls do
        // not resend it.
        if (session is not null && session.Status != SupportStatus.Ended)
        {
            session.Status = SupportStatus.Ended;
            session.EndedUtc = DateTime.UtcNow;
            await context.SaveChangesAsync();
            bus.Notify(new UserNotice(session.RequesterId, "The support session has ended."));
        }
        // The hub side is closed even when the session was missing or already ended.
        await hub.CloseAsync(sessionId);
        Changed?.Invoke();
    }

    /// <summary>Starts a recording; its chunks are appended to the file later.</summary>
    public async Task<SupportRecording> StartRecordingAsync(int? sessionId, string title, string userId)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        // SessionId may be null, so a recording can exist without a session; the title is trimmed
        // and the store supplies the file name.
        var recording = new SupportRecording
        {
            SessionId = sessionId,
            Title = title.Trim(),
            RecordedById = userId,
            FileName = SupportRecordingStore.NewFileName()
        };
        context.SupportRecordings.Add(recording);
        await context.SaveChangesAsync();
        return recording;
    }

    /// <summary>Appends one chunk to a recording of that user; false when unknown.</summary>
    public async Task<bool> AppendChunkAsync(int recordingId, string userId, Stream chunk)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        // Matches only the recorder's own unfinished recording; another user, a finished recording
        // or an unknown id all return false.
        var recording = await context.SupportRecordings.FirstOrDefaultAsync(r => r.Id == recordingId && r.RecordedById == userId && !r.IsFinished);
        if (recording is null)
        {
            return false;
        }
        // Append mode creates the file if absent and writes at its end; FileShare.Read lets
        // readers open it meanwhile. The file is closed before the size is read below.
        await using (var file = new FileStream(store.PathOf(recording.FileName), FileMode.Append, FileAccess.Write, FileShare.Read))
        {
            await chunk.CopyToAsync(file);
        }
        // SizeBytes comes from the real file length after the write, not from the size of this
        // chunk.
        recording.SizeBytes = new FileInfo(store.PathOf(recording.FileName)).Length;
        await context.SaveChangesAsync();
        return true;
    }

    /// <summary>Closes a recording; the duration is measured by the recorder.</summary>
    public async Task<bool> FinishRecordingAsync(int recordingId, string userId, int seconds)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        // Only the recorder can finish a recording; the seconds value is stored as given.
        var recording = await context.SupportRecordings.FirstOrDefaultAsync(r => r.Id == recordingId && r.RecordedById == userId);
        if (recording is null)
        {
            return false;
        }
        recording.IsFinished = true;
        recording.DurationSeconds = seconds;
        await context.SaveChangesAsync();
        return true;
    }

    /// <summary>Recordings with the staff member name, newest first.</summary>
    public async Task<IReadOnlyList<(SupportRecording Recording, string RecordedBy)>> ListRecordingsAsync()
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        // Newest first by descending Id.
        var rows = await context.SupportRecordings.AsNoTracking().OrderByDescending(r => r.Id).ToListAsync();
        // Distinct ids keep the user query short when one person made many recordings.
        var ids = rows.Select(r => r.RecordedById).Distinct().ToList();
        var users = await context.Users.AsNoTracking().Where(u => ids.Contains(u.Id)).ToDictionaryAsync(u => u.Id);
        return rows.Select(r => (r, users.TryGetValue(r.RecordedById, out var u) ? ChatService.DisplayName(u) : "?")).ToList();
    }

    public async Task<SupportRecording?> GetRecordingAsync(int id)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        return await context.SupportRecordings.AsNoTracking().FirstOrDefaultAsync(r => r.Id == id);
    }

    public string FilePath(SupportRecording recording) => store.PathOf(recording.FileName);

    public async Task DeleteRecordingAsync(int id)
    {
        await using var context = await dbFactory.CreateDbContextAsync();
        var recording = await context.SupportRecordings.FirstOrDefaultAsync(r => r.Id == id);
        if (recording is not null)
        {
            // The file is removed first, and a file that is already gone does not stop the row
            // from being deleted.
            var path = store.PathOf(recording.FileName);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            context.SupportRecordings.Remove(recording);
            await context.SaveChangesAsync();
        }
    }
}
