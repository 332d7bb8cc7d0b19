using Best.Core.Models;

namespace Best.Core.Support;

/// <summary>A ticket with the requester and assignee display names, for the grids.</summary>
public sealed record TicketRow(SupportTicket Ticket, string RequesterName, string AssigneeName)
{
    /// <summary>The customer-facing number, e.g. T0007.</summary>
    public string Number => "T" + Ticket.Id.ToString("0000");
}
