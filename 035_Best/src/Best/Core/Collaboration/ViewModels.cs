using Best.Core.Models;

namespace Best.Core.Collaboration;

/// <summary>What a discussion entry points at.</summary>
public sealed record MeetingLink(string Kind, int Id, string Text);

/// <summary>One attendee as the page shows it.</summary>
public sealed record AttendeeView(string UserId, string Name, string Email, AttendeeStatus Status);

/// <summary>A meeting with its organiser's name and its attendees, as the page shows it.</summary>
public sealed record MeetingView(Meeting Meeting, string? OrganizerName, IReadOnlyList<AttendeeView> Attendees);
