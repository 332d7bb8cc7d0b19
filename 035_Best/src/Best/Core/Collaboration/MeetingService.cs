/*
 * Keeps meetings and their attendee rows through short-lived database contexts, lists them as
 * views with display names resolved, decides who may enter a meeting room by its key, and mails
 * invitations or cancellations with an iCalendar attachment. SaveAsync writes the meeting,
 * reconciles its attendee rows, and only then calls InviteAsync, which reads the attendees through
 * its own context, so both saves must come first. DeleteAsync raises the sequence and mails the
 * cancellation before removing the meeting. BuildIcs and Escape are static helpers that build the
 * calendar text.
 */
using System.Text;
using Best.Core.Data;
using Best.Core.Models;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Collaboration;

/// <summary>Meetings, their invitations (email + calendar file), RSVPs, and the "may join"
/// rule for a meeting room.</summary>
public sealed class MeetingService
{
	/// <summary>
	/// Each method opens and disposes its own context from this factory, so no tracked entities are
	/// shared between calls.
	/// </summary>
	private readonly IDbContextFactory<CoreDbContext> _dbFactory;
	private readonly MailService _mail;
	private readonly ChatService _chat;

	public MeetingService(IDbContextFactory<CoreDbContext> dbFactory, MailService mail,
		ChatService chat, IEnumerable<IMeetingLinkSource> linkSources)
	{
		_dbFactory = dbFactory; _mail = mail; _chat = chat;
		// ToList enumerates the injected sources once, when the service is constructed.
		LinkSources = linkSources.ToList();
	}

	public IReadOnlyList<IMeetingLinkSource> LinkSources { get; }

	public async Task<IReadOnlyList<MeetingView>> ListAsync(string userId, DateTime fromUtc, DateTime toUtc)
	{
		await using var context = await _dbFactory.CreateDbContextAsync();
		// The attended meeting ids are loaded first so that the next query can filter on them with
		// Contains.
		var ids = await context.MeetingAttendees.AsNoTracking().Where(a => a.UserId == userId)
			.Select(a => a.MeetingId).ToListAsync();
		// This is an overlap test with inclusive ends: a meeting from 09:00 to 10:00 is returned
		// for a window from 10:00 to 12:00, because its EndUtc equals fromUtc.
		var meetings = await context.Meetings.AsNoTracking()
			.Where(m => (m.OrganizerId == userId || ids.Contains(m.Id)) && m.EndUtc >= fromUtc && m.StartUtc <= toUtc)
			.OrderBy(m => m.StartUtc).ToListAsync();
		return await ViewsAsync(context, meetings);
	}

	public async Task<MeetingView?> GetAsync(int id)
	{
		await using var context = await _dbFactory.CreateDbContextAsync();
		var meeting = await context.Meetings.AsNoTracking().FirstOrDefaultAsync(m => m.Id == id);
		// The single meeting is wrapped in a collection so it can reuse ViewsAsync, and the first
		// view is returned.
		return meeting is null ? null : (await ViewsAsync(context, [meeting]))[0];
	}

	public async Task<Meeting?> FindByRoomAsync(string roomKey)
	{
		await using var context = await _dbFactory.CreateDbContextAsync();
		return await context.Meetings.AsNoTracking().FirstOrDefaultAsync(m => m.RoomKey == roomKey);
	}

	/// <summary>Chat members (a "Chat call" room), anyone for an Instant meeting, and for a
	/// scheduled meeting its organiser, its attendees and super admins. Returns the meeting's
	/// title too, for the page head.</summary>
	public async Task<(bool CanJoin, string? Title)> CanJoinAsync(string userId, bool isSuperAdmin, string roomKey)
	{
		// For "chat-42" the text after the five-character prefix parses to 42. If that text is not
		// an integer, the check falls through to the instant check and then to a lookup by the
		// full key.
		if (roomKey.StartsWith("chat-", StringComparison.Ordinal)
			&& int.TryParse(roomKey.AsSpan(5), out var chatId))
			return (await _chat.IsMemberAsync(chatId, userId), "Chat call");
		if (roomKey.StartsWith("instant-", StringComparison.Ordinal))
			return (true, "Instant meeting");

		await using var context = await _dbFactory.CreateDbContextAsync();
		var meeting = await context.Meetings.AsNoTracking().FirstOrDefaultAsync(m => m.RoomKey == roomKey);
		// An unknown room key means the user may not join, and the title is empty.
		if (meeting == null) return (false, string.Empty);
		// The organiser check short-circuits before the attendee query is run, and the super-admin
		// flag is tested last.
		var canJoin = meeting.OrganizerId == userId ||
			await context.MeetingAttendees.AnyAsync(a => a.MeetingId == meeting.Id && a.UserId == userId) ||
			isSuperAdmin;
		return (canJoin, meeting.Title);
	}

	/// <summary>Create or update a meeting and its attendees, then send the invitation.
	/// Returns what the mail sending reports.</summary>
	public async Task<string?> SaveAsync(Meeting edited, IEnumerable<string> attendeeIds, string baseUrl)
	{
		await using var context = await _dbFactory.CreateDbContextAsync();
		Meeting meeting;
		// An Id of 0 means a new meeting, and OrganizerId is only set here, so edits keep the
		// stored organiser. For an existing meeting, FirstAsync throws if the id is missing, and
		// Sequence is raised so that the resent calendar file is a newer revision.
		if (edited.Id == 0) { meeting = new Meeting { OrganizerId = edited.OrganizerId }; context.Meetings.Add(meeting); }
		else { meeting = await context.Meetings.FirstAsync(m => m.Id == edited.Id); meeting.Sequence++; }

		meeting.Title = edited.Title.Trim();
		meeting.Description = edited.Description;
		meeting.StartUtc = edited.StartUtc;
		meeting.EndUtc = edited.EndUtc;
		meeting.ReminderMinutes = edited.ReminderMinutes;
		meeting.GuestEmails = string.IsNullOrWhiteSpace(edited.GuestEmails) ? null : edited.GuestEmails.Trim();
		meeting.LinkKind = edited.LinkKind; meeting.LinkId = edited.LinkId; meeting.LinkText = edited.LinkText;
		// This first save gives a new meeting its generated Id, which the attendee rows below
		// need. The Id is copied back into the caller's object.
		await context.SaveChangesAsync();
		edited.Id = meeting.Id;

		// The organiser is always in the wanted set. For example, current rows {A, B} and wanted
		// {B, C, organiser} remove A, keep B, and add C and the organiser.
		var wanted = attendeeIds.Append(meeting.OrganizerId).Distinct().ToHashSet();
		var current = await context.MeetingAttendees.Where(a => a.MeetingId == meeting.Id).ToListAsync();
		context.MeetingAttendees.RemoveRange(current.Where(a => !wanted.Contains(a.UserId)));
		// Kept rows keep their RSVP status, but their ReminderSent flag is cleared so that a
		// reminder can be sent again.
		foreach (var kept in current.Where(a => wanted.Contains(a.UserId))) kept.ReminderSent = false;
		// Added rows start as Pending, except the organiser's, which starts as Accepted.
		foreach (var added in wanted.Where(id => current.All(a => a.UserId != id)))
			context.MeetingAttendees.Add(new MeetingAttendee
			{
				MeetingId = meeting.Id, UserId = added,
				Status = added == meeting.OrganizerId ? AttendeeStatus.Accepted : AttendeeStatus.Pending
			});
		await context.SaveChangesAsync();
		return await InviteAsync(meeting, baseUrl, cancel: false);
	}

	public async Task RespondAsync(int meetingId, string userId, AttendeeStatus status)
	{
		await using var context = await _dbFactory.CreateDbContextAsync();
		var row = await context.MeetingAttendees.FirstOrDefaultAsync(a => a.MeetingId == meetingId && a.UserId == userId);
		// If the user has no attendee row for the meeting, nothing is saved and no error is
		// raised.
		if (row != null) { row.Status = status; await context.SaveChangesAsync(); }
	}

	public async Task<string?> DeleteAsync(int meetingId, string userId, bool isSuperAdmin, string baseUrl)
	{
		await using var context = await _dbFactory.CreateDbContextAsync();
		var meeting = await context.Meetings.FirstOrDefaultAsync(m => m.Id == meetingId);
		// Null is returned both when the meeting does not exist and when the caller is neither its
		// organiser nor a super admin.
		if (meeting == null || (meeting.OrganizerId != userId && !isSuperAdmin)) return null;
		meeting.Sequence++;
		// The raised Sequence is still unsaved, but InviteAsync reads it from this in-memory
		// object. It runs before Remove, while the meeting's attendee rows can still be queried.
		var note = await InviteAsync(meeting, baseUrl, cancel: true);
		context.Meetings.Remove(meeting);
		await context.SaveChangesAsync();
		return note;
	}

	private async Task<string?> InviteAsync(Meeting meeting, string baseUrl, bool cancel)
	{
		await using var context = await _dbFactory.CreateDbContextAsync();
		var userIds = await context.MeetingAttendees.AsNoTracking()
			.Where(a => a.MeetingId == meeting.Id).Select(a => a.UserId).ToListAsync();
		var users = await context.Users.AsNoTracking()
			.Where(u => userIds.Contains(u.Id) || u.Id == meeting.OrganizerId).ToListAsync();
		var organizer = users.FirstOrDefault(u => u.Id == meeting.OrganizerId);

		// Guest addresses may be separated by commas, semicolons or spaces, so "a@x; b@y" gives
		// two entries.
		var guestEmails = (meeting.GuestEmails ?? string.Empty)
			.Split([',', ';', ' '], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
		// Users without an email are dropped before the cast. The mail recipient list is not
		// deduplicated.
		var recipients = users.Select(u => u.Email).Concat(guestEmails)
			.Where(a => !string.IsNullOrWhiteSpace(a)).Cast<string>().ToList();

		var joinUrl = baseUrl.TrimEnd('/') + "/meeting/" + meeting.RoomKey;
		var ics = BuildIcs(meeting, organizer?.Email, recipients, joinUrl, cancel);
		// The times are shown in the server's local time zone.
		var whenText = $"{meeting.StartUtc.ToLocalTime():dddd, dd MMM yyyy 'at' HH:mm} - {meeting.EndUtc.ToLocalTime():HH:mm}";
		var body = new StringBuilder()
			.AppendLine(cancel ? $"The meeting \"{meeting.Title}\" has been cancelled." : $"You are invited to \"{meeting.Title}\".")
			.AppendLine().AppendLine($"When: {whenText}")
			.AppendLine($"Organiser: {(organizer == null ? "-" : ChatService.DisplayName(organizer))}");
		if (!string.IsNullOrWhiteSpace(meeting.LinkText)) body.AppendLine($"About: {meeting.LinkKind} {meeting.LinkText}");
		if (!string.IsNullOrWhiteSpace(meeting.Description)) body.AppendLine().AppendLine(meeting.Description);
		// A cancellation carries no join link.
		if (!cancel) body.AppendLine().AppendLine("Join the video meeting: " + joinUrl);

		// The content type's method matches the METHOD line inside the calendar file.
		return await _mail.SendAsync(recipients,
			(cancel ? "Cancelled: " : "Invitation: ") + meeting.Title,
			body.ToString(),
			new MailAttachment("invite.ics", "text/calendar; method=" + (cancel ? "CANCEL" : "REQUEST"),
				Encoding.UTF8.GetBytes(ics)));
	}

	public static string BuildIcs(Meeting meeting, string? organizerEmail, IEnumerable<string> attendees,
		string joinUrl, bool cancel)
	{
		// Times are written in basic UTC form with a trailing Z. A DateTime of unspecified kind is
		// treated as local time by ToUniversalTime.
		string Stamp(DateTime utc) => utc.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'");
		// Every line ends in CRLF. The UID comes from RoomKey, so an update and a cancellation
		// refer to the same event, and SEQUENCE orders the revisions.
		var sb = new StringBuilder()
			.Append("BEGIN:VCALENDAR\r\nVERSION:2.0\r\nPRODID:-//Best.Core//Meetings//EN\r\nCALSCALE:GREGORIAN\r\n")
			.Append("METHOD:").Append(cancel ? "CANCEL" : "REQUEST").Append("\r\n")
			.Append("BEGIN:VEVENT\r\n")
			.Append("UID:").Append(meeting.RoomKey).Append("@best\r\n")
			.Append("DTSTAMP:").Append(Stamp(DateTime.UtcNow)).Append("\r\n")
			.Append("DTSTART:").Append(Stamp(meeting.StartUtc)).Append("\r\n")
			.Append("DTEND:").Append(Stamp(meeting.EndUtc)).Append("\r\n")
			.Append("SEQUENCE:").Append(meeting.Sequence).Append("\r\n")
			.Append("SUMMARY:").Append(Escape(meeting.Title)).Append("\r\n")
			.Append("DESCRIPTION:").Append(Escape((meeting.Description ?? string.Empty) + "\nJoin: " + joinUrl)).Append("\r\n")
			.Append("URL:").Append(joinUrl).Append("\r\n")
			.Append("STATUS:").Append(cancel ? "CANCELLED" : "CONFIRMED").Append("\r\n");
		// The ORGANIZER line is written only when the organiser's email is known.
		if (!string.IsNullOrWhiteSpace(organizerEmail))
			sb.Append("ORGANIZER:mailto:").Append(organizerEmail).Append("\r\n");
		// Attendee addresses are deduplicated here without regard to case.
		foreach (var email in attendees.Distinct(StringComparer.OrdinalIgnoreCase))
			sb.Append("ATTENDEE;RSVP=TRUE:mailto:").Append(email).Append("\r\n");
		// A positive reminder of 15 gives TRIGGER:-PT15M, fifteen minutes before the start.
		// Cancellations carry no alarm.
		if (!cancel && meeting.ReminderMinutes > 0)
			sb.Append("BEGIN:VALARM\r\nACTION:DISPLAY\r\nDESCRIPTION:Reminder\r\nTRIGGER:-PT")
			  .Append(meeting.ReminderMinutes).Append("M\r\nEND:VALARM\r\n");
		return sb.Append("END:VEVENT\r\nEND:VCALENDAR\r\n").ToString();
	}

	/// <summary>
	/// Two queries cover all the meetings, whatever their count. Users that cannot be found are
	/// shown as "?", and their email is null.
	/// </summary>
	private static async Task<IReadOnlyList<MeetingView>> ViewsAsync(CoreDbContext context, IReadOnlyList<Meeting> meetings)
	{
		var ids = meetings.Select(m => m.Id).ToList();
		var attendees = await context.MeetingAttendees.AsNoTracking().Where(a => ids.Contains(a.MeetingId)).ToListAsync();
		var userIds = attendees.Select(a => a.UserId).Concat(meetings.Select(m => m.OrganizerId)).Distinct().ToList();
		var users = await context.Users.AsNoTracking().Where(u => userIds.Contains(u.Id))
			.ToDictionaryAsync(u => u.Id);
		return meetings.Select(m => new MeetingView(m,
				users.TryGetValue(m.OrganizerId, out var o) ? ChatService.DisplayName(o) : "?",
				attendees.Where(a => a.MeetingId == m.Id)
					.Select(a => new AttendeeView(a.UserId,
						users.TryGetValue(a.UserId, out var u) ? ChatService.DisplayName(u) : "?",
						users.GetValueOrDefault(a.UserId)?.Email, a.Status))
					.ToList()))
			.ToList();
	}

	/// <summary>
	/// The backslash is escaped first so that the backslashes added later are not doubled. CRLF is
	/// replaced before a lone LF so that it becomes one \n, and "a;b" becomes "a\;b".
	/// </summary>
	internal static string Escape(string text) => (text ?? string.Empty)
		.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
}
