using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// A support ticket raised by a user. The requester sees their own tickets; staff can
/// open anyone's.
/// </summary>
public class SupportTicket
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    [Required]
    [StringLength(450)]
    public string RequesterId { get; set; } = string.Empty;

    [Required]
    [StringLength(150)]
    public string Subject { get; set; } = string.Empty;

    /// <summary>What happened, what was expected, what the user clicked.</summary>
    [StringLength(4000)]
    public string? Description { get; set; }

    /// <summary>
    /// Where the ticket stands. ResolvedUtc and ClosedUtc stay null until it reaches those states.
    /// </summary>
    public TicketStatus Status { get; set; }

    public TicketPriority Priority { get; set; } = TicketPriority.Normal;

    /// <summary>The staff member who has taken the ticket, or null (unassigned).</summary>
    [StringLength(450)]
    public string? AssigneeId { get; set; }

    public DateTime CreatedUtc { get; set; } = DateTime.UtcNow;

    /// <summary>When the ticket last changed.</summary>
    public DateTime UpdatedUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Null until the ticket is resolved.
    /// </summary>
    public DateTime? ResolvedUtc { get; set; }

    /// <summary>
    /// Null until the ticket is closed.
    /// </summary>
    public DateTime? ClosedUtc { get; set; }

    /// <summary>
    /// What staff wrote when resolving the ticket.
    /// </summary>
    [StringLength(2000)]
    public string? ResolutionNote { get; set; }

    /// <summary>1-5 stars given by the requester; null when they did not rate.</summary>
    public int? Rating { get; set; }

    /// <summary>
    /// The requester's written feedback, given alongside Rating.
    /// </summary>
    [StringLength(2000)]
    public string? Feedback { get; set; }

    /// <summary>How many times the ticket was reopened.</summary>
    public int ReopenCount { get; set; }
}

/// <summary>
/// One remark on a ticket.
/// </summary>
public class SupportTicketComment
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// The ticket the remark belongs to.
    /// </summary>
    public int TicketId { get; set; }

    /// <summary>Who wrote it.</summary>
    [Required]
    [StringLength(450)]
    public string AuthorId { get; set; } = string.Empty;

    /// <summary>True for an internal, staff-only note.</summary>
    public bool IsInternal { get; set; }

    [Required]
    [StringLength(4000)]
    public string Text { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to when the object is made.
    /// </summary>
    public DateTime CreatedUtc { get; set; } = DateTime.UtcNow;
}
