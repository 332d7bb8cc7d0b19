using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// A support session: an account asks for an agent to come into it so the problem can
/// be seen from inside. The record holds who asked, the private token the agent page
/// is opened with, and when it runs.
/// </summary>
public class SupportSession
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    /// <summary>The account that asked for help (its UserId).</summary>
    [Required]
    [StringLength(450)]
    public string RequesterId { get; set; } = string.Empty;

    [StringLength(300)]
    public string? Note { get; set; }

    /// <summary>Unguessable key put in the agent page's address.</summary>
    [Required]
    [StringLength(64)]
    public string AgentToken { get; set; } = string.Empty;

    /// <summary>
    /// Where the session stands; StartedUtc and EndedUtc record the moments it moved on.
    /// </summary>
    public SupportStatus Status { get; set; }

    public DateTime CreatedUtc { get; set; } = DateTime.UtcNow;

    /// <summary>When the agent came in; null until then.</summary>
    public DateTime? StartedUtc { get; set; }

    /// <summary>When the session ended; null while it runs.</summary>
    public DateTime? EndedUtc { get; set; }
}
