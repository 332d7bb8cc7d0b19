using Best.Core.Models;

namespace Best.Core.Components.Pages.Collaboration;

/// <summary>
/// A ticket's status, worded for the person who is filling the ticket in.
///
/// The bare status words ("New", "Closed") read as bureaucracy to the people the ticket is about, so the board
/// words each status as what is happening with the ticket.
/// </summary>
public static class TicketsStatus
{
    /// <summary>
    /// Any status not listed here, including values added to the enum later, reads as "Closed".
    /// </summary>
    public static string Text(TicketStatus status) => status switch
    {
        TicketStatus.New => "New - waiting in the queue",
        TicketStatus.InProgress => "Being worked on",
        TicketStatus.WaitingForUser => "Waiting for a reply from the person",
        TicketStatus.Resolved => "Resolved - waiting for acceptance",
        _ => "Closed",
    };
}
