using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Support;

/// <summary>One ticket comment, framework-neutral.</summary>
public sealed record TicketCommentView(int Id, string AuthorName, bool IsSupport, string Text, bool IsInternal,
    DateTime CreatedUtc);

/// <summary>A ticket plus its thread — for the ticket detail dialog.</summary>
public sealed record TicketDetail(TicketRow Row, IReadOnlyList<TicketCommentView> Comments, int QueuePosition);

/// <summary>One engineer's rolled-up feedback (admin view).</summary>
public sealed record FeedbackLine(string EngineerName, int Closed, double AverageRating);
