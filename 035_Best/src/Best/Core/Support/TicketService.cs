/*
 * Support tickets move through a lifecycle: a requester opens one, engineers take it or are
 * assigned it, may set it to wait on the requester, and resolve it with a note; the requester then
 * accepts it with a rating, which closes it, or reopens it, and an admin can force-close it. Each
 * public method opens its own short-lived context from the factory, loads what it needs, saves,
 * and on success sends notices through the bus and raises Changed. The read methods load tickets
 * untracked and pass them to RowsAsync, which resolves display names in one user query.
 */
using Best.Core.Collaboration;
using Best.Core.Data;
using Best.Core.Models;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Support;

/// <summary>Support tickets: people raise them, engineers work the queue.</summary>
public sealed class TicketService
{
    /// <summary>
    /// Each method creates and disposes its own context from this factory, so no context or tracked
    /// entity lives between calls.
    /// </summary>
    private readonly IDbContextFactory<CoreDbContext> _dbFactory;
    private readonly CollabBus _bus;
    public TicketService(IDbContextFactory<CoreDbContext> dbFactory, CollabBus bus) { _dbFactory = dbFactory; _bus = bus; }

    /// <summary>
    /// Raised with no arguments after a successful write, so subscribers must query again to see
    /// what changed; read methods never raise it.
    /// </summary>
    public event Action? Changed;

    // ── Person side ──────────────────────────────────────────────────────
    public async Task<SupportTicket> CreateAsync(string requesterId, string subject, string description, TicketPriority priority)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        var ticket = new SupportTicket
        {
            RequesterId = requesterId,
            Subject = subject.Trim(),
            Description = string.IsNullOrWhiteSpace(description) ? null : description.Trim(),
            Priority = priority,
        };
        context.SupportTickets.Add(ticket);
        await context.SaveChangesAsync();
        // The ticket is saved first, so the notice formats the stored Id: with the 0000 format, id
        // 7 prints as T0007, and ids above 9999 print all their digits. Only Support-role users
        // get it, linked to the queue list.
        await NotifyTeamAsync(context, $"New support ticket T{ticket.Id:0000}: {ticket.Subject}");
        Changed?.Invoke();
        return ticket;
    }

    public async Task<IReadOnlyList<TicketRow>> ListMineAsync(string userId)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        // Newest tickets first, ordered by Id rather than by a timestamp.
        var list = await context.SupportTickets.AsNoTracking()
            .Where(t => t.RequesterId == userId)
            .OrderByDescending(t => t.Id)
            .ToListAsync();
        return await RowsAsync(context, list);
    }

    public async Task<IReadOnlyList<TicketRow>> ListQueueAsync()
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        // Resolved tickets waiting for the requester's acceptance stay in the queue; only Closed
        // ones are left out.
        var list = await context.SupportTickets.AsNoTracking()
            .Where(t => OpenStatuses.Contains(t.Status))
            .ToListAsync();
        // Sorted in memory after loading. False sorts before true, so unresolved tickets come
        // first, then higher Priority values, then older tickets. Two InProgress tickets of equal
        // priority list oldest first, and a Resolved ticket of the highest priority still comes
        // after both.
        var ordered = list
            .OrderBy(t => t.Status == TicketStatus.Resolved)
            .ThenByDescending(t => t.Priority)
            .ThenBy(t => t.CreatedUtc)
            .ToList();
        return await RowsAsync(context, ordered);
    }

    public async Task<IReadOnlyList<TicketRow>> ListClosedAsync(int take = 50)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        // Most recently closed first, capped at take rows.
        var list = await context.SupportTickets.AsNoTracking()
            .Where(t => t.Status == TicketStatus.Closed)
            .OrderByDescending(t => t.ClosedUtc)
            .Take(take)
            .ToListAsync();
        return await RowsAsync(context, list);
    }

    public async Task<TicketDetail?> GetAsync(int id, string userId, bool isSupport)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        var ticket = await context.SupportTickets.AsNoTracking().FirstOrDefaultAsync(t => t.Id == id);
        // A missing ticket and another person's ticket both return null, so a caller cannot tell
        // the two cases apart.
        if (ticket is null || (!isSupport && ticket.RequesterId != userId))
        {
            return null;
        }
        // Internal comments are filtered out unless the caller is support.
        var comments = await context.SupportTicketComments.AsNoTracking()
            .Where(c => c.TicketId == id && (isSupport || !c.IsInternal))
            .OrderBy(c => c.Id)
            .ToListAsync();

        var authorIds = comments.Select(c => c.AuthorId).Distinct().ToList();
        // Authors come from one query, and a comment whose author is not found shows "?".
        var authors = await context.Users.AsNoTracking()
            .Where(u => authorIds.Contains(u.Id))
            .ToDictionaryAsync(u => u.Id);
        // Marks comments written by Support or SuperAdmin users as support replies.
        var team = await TeamIdsAsync(context);

        // Reuses RowsAsync with a one-element list to get the requester and assignee names.
        var row = (await RowsAsync(context, [ticket]))[0];
        var views = comments.Select(c => new TicketCommentView(
            Id: c.Id,
            AuthorName: authors.TryGetValue(c.AuthorId, out var a) ? ChatService.DisplayName(a) : "?",
            IsSupport: team.Contains(c.AuthorId),
            Text: c.Text,
            IsInternal: c.IsInternal,
            CreatedUtc: c.CreatedUtc)).ToList();

        // Stays 0 when the ticket is not New, which means it has no queue position.
        var position = 0;
        if (ticket.Status == TicketStatus.New)
        {
            var queue = await context.SupportTickets.AsNoTracking()
                .Where(t => t.Status == TicketStatus.New)
                .ToListAsync();
            // Counts the New tickets ahead of this one, meaning higher priority, or equal priority
            // and created earlier, then adds one. The ticket never counts itself because neither
            // condition holds for it. With one New ticket of higher priority and one older ticket
            // of equal priority, the position is 3.
            position = queue.Count(t => t.Priority > ticket.Priority
                || (t.Priority == ticket.Priority && t.CreatedUtc < ticket.CreatedUtc)) + 1;
        }
        return new TicketDetail(row, views, position);
    }

    public async Task<bool> AddCommentAsync(int id, string userId, bool isSupport, string text, bool isInternal = false)
    {
        text = (text ?? string.Empty).Trim();
        // Empty or whitespace-only text is rejected before any database work.
        if (text.Length == 0)
        {
            return false;
        }
        await using var context = await _dbFactory.CreateDbContextAsync();
        var ticket = await context.SupportTickets.FirstOrDefaultAsync(t => t.Id == id);
        // A Closed ticket takes no more comments, and a non-support caller may comment only on
        // their own ticket.
        if (ticket is null || ticket.Status == TicketStatus.Closed || (!isSupport && ticket.RequesterId != userId))
        {
            return false;
        }
        context.SupportTicketComments.Add(new SupportTicketComment
        {
            TicketId = id,
            AuthorId = userId,
            Text = text,
            IsInternal = isSupport && isInternal,
        });
        ticket.UpdatedUtc = DateTime.UtcNow;
        // A requester's reply moves a WaitingForUser ticket back to InProgress and alerts the
        // assignee, or the whole team when nobody has taken it.
        if (!isSupport)
        {
            if (ticket.Status == TicketStatus.WaitingForUser)
            {
                ticket.Status = TicketStatus.InProgress;
            }
            await NotifyTicketTeamAsync(context, ticket, $"T{ticket.Id:0000} has a new reply from the person.");
        }
        else if (!isInternal)
        {
            // Only visible support replies notify the requester; internal notes notify nobody.
            // Here the notice is sent before the save.
            _bus.Notify(new UserNotice(ticket.RequesterId, $"Support replied on T{ticket.Id:0000}: {ticket.Subject}", "/support/tickets/" + id));
        }
        await context.SaveChangesAsync();
        Changed?.Invoke();
        return true;
    }

    // ── Engineer side ────────────────────────────────────────────────────
    public Task<bool> TakeAsync(int id, string engineerId) => AssignAsync(id, engineerId, engineerId);

    /// <summary>
    /// Any ticket that is not Closed can be reassigned, even a Resolved one. Only a New ticket is
    /// promoted to InProgress. TakeAsync passes the same id twice, so taking a ticket yourself
    /// sends no notice.
    /// </summary>
    public async Task<bool> AssignAsync(int id, string toUserId, string actingId)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        var ticket = await context.SupportTickets.FirstOrDefaultAsync(t => t.Id == id && t.Status != TicketStatus.Closed);
        if (ticket is null)
        {
            return false;
        }
        ticket.AssigneeId = toUserId;
        if (ticket.Status == TicketStatus.New)
        {
            ticket.Status = TicketStatus.InProgress;
        }
        ticket.UpdatedUtc = DateTime.UtcNow;
        await context.SaveChangesAsync();
        if (toUserId != actingId)
        {
            _bus.Notify(new UserNotice(toUserId, $"Support ticket T{ticket.Id:0000} was assigned to you.", "/support/tickets/" + id));
        }
        Changed?.Invoke();
        return true;
    }

    public async Task<bool> SetWaitingAsync(int id, bool waiting)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        // Only InProgress and WaitingForUser tickets qualify. Clearing waiting on an InProgress
        // ticket rewrites the same status and still returns true.
        var ticket = await context.SupportTickets.FirstOrDefaultAsync(t =>
            t.Id == id && (t.Status == TicketStatus.InProgress || t.Status == TicketStatus.WaitingForUser));
        if (ticket is null)
        {
            return false;
        }
        ticket.Status = waiting ? TicketStatus.WaitingForUser : TicketStatus.InProgress;
        ticket.UpdatedUtc = DateTime.UtcNow;
        await context.SaveChangesAsync();
        // The requester is notified only when the ticket starts waiting on them.
        if (waiting)
        {
            _bus.Notify(new UserNotice(ticket.RequesterId, $"Support needs your answer on T{ticket.Id:0000}: {ticket.Subject}", "/support/tickets/" + id));
        }
        Changed?.Invoke();
        return true;
    }

    public async Task<bool> ResolveAsync(int id, string engineerId, string note)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        var ticket = await context.SupportTickets.FirstOrDefaultAsync(t =>
            t.Id == id && t.Status != TicketStatus.Closed && t.Status != TicketStatus.Resolved);
        // A blank note rejects the call even when the ticket exists, and nothing is changed.
        if (ticket is null || string.IsNullOrWhiteSpace(note))
        {
            return false;
        }
        ticket.Status = TicketStatus.Resolved;
        ticket.ResolutionNote = note.Trim();
        ticket.ResolvedUtc = DateTime.UtcNow;
        ticket.UpdatedUtc = ticket.ResolvedUtc.Value;
        // The resolving engineer becomes the assignee only when no one was assigned, so an
        // existing assignee keeps the ticket.
        ticket.AssigneeId ??= engineerId;
        await context.SaveChangesAsync();
        _bus.Notify(new UserNotice(ticket.RequesterId, $"T{ticket.Id:0000} was resolved - please check and accept it, or tell us it is not solved.", "/support/tickets/" + id));
        Changed?.Invoke();
        return true;
    }

    // ── Person side ──────────────────────────────────────────────────────
    public async Task<bool> AcceptAsync(int id, string userId, int rating, string feedback)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        var ticket = await context.SupportTickets.FirstOrDefaultAsync(t =>
            t.Id == id && t.RequesterId == userId && t.Status == TicketStatus.Resolved);
        if (ticket is null)
        {
            return false;
        }
        ticket.Status = TicketStatus.Closed;
        // Out-of-range ratings are clamped rather than rejected: 0 becomes 1 and 9 becomes 5.
        ticket.Rating = Math.Clamp(rating, 1, 5);
        ticket.Feedback = string.IsNullOrWhiteSpace(feedback) ? null : feedback.Trim();
        ticket.ClosedUtc = DateTime.UtcNow;
        ticket.UpdatedUtc = ticket.ClosedUtc.Value;
        await context.SaveChangesAsync();
        if (ticket.AssigneeId is not null)
        {
            _bus.Notify(new UserNotice(ticket.AssigneeId, $"T{ticket.Id:0000} was accepted and closed - rated {ticket.Rating}/5.", "/support/tickets/" + id));
        }
        Changed?.Invoke();
        return true;
    }

    public async Task<bool> ReopenAsync(int id, string userId, string reason)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        // Reopening has the same guard as accepting: the requester's own ticket, in Resolved
        // status.
        var ticket = await context.SupportTickets.FirstOrDefaultAsync(t =>
            t.Id == id && t.RequesterId == userId && t.Status == TicketStatus.Resolved);
        if (ticket is null || string.IsNullOrWhiteSpace(reason))
        {
            return false;
        }
        // The ticket returns to InProgress rather than New, so it keeps its assignee and gets no
        // queue position. ResolvedUtc is cleared, but ResolutionNote stays.
        ticket.Status = TicketStatus.InProgress;
        ticket.ReopenCount++;
        ticket.ResolvedUtc = null;
        ticket.UpdatedUtc = DateTime.UtcNow;
        // The reason is stored as a visible comment prefixed with "Not solved: ", so support sees
        // it in the thread.
        context.SupportTicketComments.Add(new SupportTicketComment { TicketId = id, AuthorId = userId, Text = "Not solved: " + reason.Trim() });
        await context.SaveChangesAsync();
        // The kept assignee gets this notice; the team gets it only when the ticket has no
        // assignee.
        await NotifyTicketTeamAsync(context, ticket, $"T{ticket.Id:0000} was reopened by the person: not solved.");
        Changed?.Invoke();
        return true;
    }

    // ── Admin ────────────────────────────────────────────────────────────
    public async Task<bool> ForceCloseAsync(int id)
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        // Closes a ticket from any open status, without a rating or feedback and without notifying
        // anyone.
        var ticket = await context.SupportTickets.FirstOrDefaultAsync(t => t.Id == id && t.Status != TicketStatus.Closed);
        if (ticket is null)
        {
            return false;
        }
        ticket.Status = TicketStatus.Closed;
        // ClosedUtc and UpdatedUtc are set to the same instant.
        ticket.ClosedUtc = ticket.UpdatedUtc = DateTime.UtcNow;
        await context.SaveChangesAsync();
        Changed?.Invoke();
        return true;
    }

    /// <summary>Rating averages per engineer from closed, rated tickets.</summary>
    public async Task<IReadOnlyList<FeedbackLine>> FeedbackSummaryAsync()
    {
        await using var context = await _dbFactory.CreateDbContextAsync();
        var rated = await context.SupportTickets.AsNoTracking()
            .Where(t => t.Status == TicketStatus.Closed && t.Rating != null && t.AssigneeId != null)
            .ToListAsync();
        var ids = rated.Select(t => t.AssigneeId!).Distinct().ToList();
        var users = await context.Users.AsNoTracking().Where(u => ids.Contains(u.Id)).ToDictionaryAsync(u => u.Id);
        // Groups by assignee, and unknown users show "?". Averages are rounded to one decimal, so
        // ratings 5, 4 and 4 give 4.3. The highest average comes first.
        return rated.GroupBy(t => t.AssigneeId!)
            .Select(g => new FeedbackLine(
                users.TryGetValue(g.Key, out var u) ? ChatService.DisplayName(u) : "?",
                g.Count(),
                Math.Round(g.Average(t => t.Rating!.Value), 1)))
            .OrderByDescending(l => l.AverageRating)
            .ToList();
    }

    /// <summary>
    /// Every status except Closed; the queue query filters on this array.
    /// </summary>
    private static readonly TicketStatus[] OpenStatuses =
        [TicketStatus.New, TicketStatus.InProgress, TicketStatus.WaitingForUser, TicketStatus.Resolved];

    /// <summary>The support role's users - the engineers tickets are worked by.</summary>
    private static async Task<HashSet<string>> TeamIdsAsync(CoreDbContext context) =>
        (await (from ur in context.UserRoles
                join r in context.Roles on ur.RoleId equals r.Id
                where r.Name == CoreRoles.Support || r.Name == CoreRoles.SuperAdmin
                select ur.UserId).ToListAsync()).ToHashSet();

    private async Task NotifyTeamAsync(CoreDbContext context, string text)
    {
        // Only the Support role is notified here, although TeamIdsAsync also counts SuperAdmin.
        // Distinct keeps it to one notice per user.
        var ids = await (from ur in context.UserRoles join r in context.Roles on ur.RoleId equals r.Id
                         where r.Name == CoreRoles.Support select ur.UserId).Distinct().ToListAsync();
        foreach (var id in ids)
        {
            _bus.Notify(new UserNotice(id, text, "/support/tickets"));
        }
    }

    /// <summary>Tell the engineer working a ticket something happened; untaken tickets go to the team.</summary>
    private async Task NotifyTicketTeamAsync(CoreDbContext context, SupportTicket ticket, string text)
    {
        // The assignee gets a link to the ticket itself, while the team fallback links to the
        // ticket list.
        if (ticket.AssigneeId is { } engineer)
        {
            _bus.Notify(new UserNotice(engineer, text, "/support/tickets/" + ticket.Id));
        }
        else
        {
            await NotifyTeamAsync(context, text);
        }
    }

    private static async Task<IReadOnlyList<TicketRow>> RowsAsync(CoreDbContext context, IReadOnlyList<SupportTicket> tickets)
    {
        // Requester and assignee ids are collected into one distinct list, so every name is
        // resolved in a single query.
        var ids = tickets.Select(t => t.RequesterId).Concat(tickets.Where(t => t.AssigneeId is not null).Select(t => t.AssigneeId!)).Distinct().ToList();
        var users = await context.Users.AsNoTracking().Where(u => ids.Contains(u.Id)).ToDictionaryAsync(u => u.Id);
        // Returns "?" for a null id or an unknown user.
        string Who(string? id) => id is not null && users.TryGetValue(id, out var u) ? ChatService.DisplayName(u) : "?";
        // Keeps the input order. An unassigned ticket gets a null assignee name rather than "?".
        return tickets.Select(t => new TicketRow(t, Who(t.RequesterId), t.AssigneeId is null ? null : Who(t.AssigneeId))).ToList();
    }
}
