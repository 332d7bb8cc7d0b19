using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>A meeting or quick appointment. Attendees join the room identified by
/// <see cref="RoomKey"/> between <see cref="StartUtc"/> and <see cref="EndUtc"/>.</summary>
public class Meeting
{
    public int Id { get; set; }

    /// <summary>What the meeting is about - "subject" in Outlook terms.</summary>
    [Required]
    [StringLength(150)]
    public string Title { get; set; } = string.Empty;

    /// <summary>A longer note for the agenda or the joining detail.</summary>
    [StringLength(2000)]
    public string? Description { get; set; }

    /// <summary>
    /// Stored in UTC. StartUtc and EndUtc bound when the room can be joined.
    /// </summary>
    public DateTime StartUtc { get; set; }

    public DateTime EndUtc { get; set; }

    /// <summary>Unguessable room key; part of the join link.</summary>
    [Required]
    [StringLength(40)]
    public string RoomKey { get; set; } = Guid.NewGuid().ToString("N");

    /// <summary>Who created the meeting.</summary>
    [Required]
    [StringLength(450)]
    public string OrganizerId { get; set; } = string.Empty;

    /// <summary>Email addresses of the guests, comma-separated, exactly as typed.</summary>
    [StringLength(1000)]
    public string? GuestEmails { get; set; }

    /// <summary>How many minutes before the start the attendees are reminded.</summary>
    public int ReminderMinutes { get; set; } = 10;

    /// <summary>What kind of record the meeting links to, or null for none.</summary>
    [StringLength(30)]
    public string? LinkKind { get; set; }

    /// <summary>The linked record's id within <see cref="LinkKind"/>.</summary>
    public int? LinkId { get; set; }

    /// <summary>The linked record's label.</summary>
    [StringLength(200)]
    public string? LinkText { get; set; }

    /// <summary>
    /// A change counter for the meeting; it starts at zero for a new meeting.
    /// </summary>
    public int Sequence { get; set; }

    public DateTime CreatedUtc { get; set; } = DateTime.UtcNow;
}

/// <summary>One invited staff member and their answer.</summary>
public class MeetingAttendee
{
    public int Id { get; set; }

    public int MeetingId { get; set; }

    [Required]
    [StringLength(450)]
    public string UserId { get; set; } = string.Empty;

    /// <summary>
    /// The attendee's answer; it starts at the enum's default value until they reply.
    /// </summary>
    public AttendeeStatus Status { get; set; }

    /// <summary>Whether the reminder has been sent to this attendee.</summary>
    public bool ReminderSent { get; set; }
}
