using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// An internal chat channel. A channel with <see cref="IsDirect"/> set is the private
/// one-to-one chat between two staff members; otherwise it is a staff group.
/// </summary>
public class ChatChannel
{
    public int Id { get; set; }

    /// <summary>True for the private chat between two people.</summary>
    public bool IsDirect { get; set; }

    /// <summary>True for the channel every staff member can read and write.</summary>
    public bool IsEveryone { get; set; }

    [StringLength(100)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// These default to the time the object is made. On a new channel LastMessageUtc starts equal
    /// to CreatedUtc until the first message.
    /// </summary>
    public DateTime CreatedUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Moved forward on each new message so channels can be sorted by activity.
    /// </summary>
    public DateTime LastMessageUtc { get; set; } = DateTime.UtcNow;
}

/// <summary>
/// One staff member's membership of a channel. The read marker is a message id
/// rather than a timestamp so reading is independent of clock skew.
/// </summary>
public class ChatMember
{
    public int Id { get; set; }

    /// <summary>
    /// The channel this membership belongs to.
    /// </summary>
    public int ChannelId { get; set; }

    [Required]
    [StringLength(450)]
    public string UserId { get; set; } = string.Empty;

    /// <summary>The newest message this member has read in the channel.</summary>
    public int LastReadMessageId { get; set; }
}

/// <summary>One message in a channel. Staff chat, text only.</summary>
public class ChatMessage
{
    /// <summary>
    /// Ids only grow, which is what lets LastReadMessageId work as a read marker: any message with
    /// a larger id counts as unread.
    /// </summary>
    public int Id { get; set; }

    public int ChannelId { get; set; }

    [Required]
    [StringLength(450)]
    public string SenderId { get; set; } = string.Empty;

    [Required]
    [StringLength(4000)]
    public string Text { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to the time the object is made, not the time it is saved.
    /// </summary>
    public DateTime SentUtc { get; set; } = DateTime.UtcNow;
}
