using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Best.Core.Models;

/// <summary>
/// Enum values may be persisted by ordinal, so new members go at the end unless explicit numbers
/// are given.
/// </summary>
public enum AttendeeStatus { Pending, Accepted, Declined }
public enum CampaignAudience
{
    [Display(Name = "All signed-in users")] AllUsers,
    [Display(Name = "Admins only")] AdminsOnly,
}
public enum DemoRequestStatus
{
    /// <summary>
    /// Explicit numbers keep stored statuses stable if members are reordered.
    /// </summary>
    New = 1,        // submitted, awaiting confirmation
    Confirmed = 2,  // confirmation link ready — the visitor should confirm into their mailbox
    LinkSent = 3,   // emailed via SMTP
    Downloaded = 4, // a tokened download was served after confirmation
    Closed = 5,
}
/// <summary>
/// Numbered from 1, so a default of 0 matches no layout.
/// </summary>
public enum EntryLayout { FormAndGrid = 1, GridOnly = 2, FormOnly = 3 }
public enum SocialNetwork
{
    [Display(Name = "Facebook Page")] FacebookPage,
    [Display(Name = "Instagram (Business)")] Instagram,
    [Display(Name = "LinkedIn (Company page)")] LinkedIn,
    [Display(Name = "X (Twitter)")] X,
}
/// <summary>
/// Distinct from SocialNetwork: this list adds Google and orders members differently, so the two do
/// not convert by ordinal.
/// </summary>
public enum SocialPlatform { Instagram, LinkedIn, Facebook, X, Google }
public enum SupportStatus
{
    Requested,  // the customer asked for help
    Active,     // granted and effective now
    Ended,      // expired or revoked
}
/// <summary>
/// Ordered from least to most urgent, so comparisons by value follow priority.
/// </summary>
public enum TicketPriority { Low, Normal, High, Urgent }
public enum TicketStatus
{
    New,            // just raised, not yet looked at
    InProgress,     // someone is working on it
    WaitingForUser, // awaiting a reply from the customer
    Resolved,       // an answer/fix is in place
    Closed,         // done; no further action
}
