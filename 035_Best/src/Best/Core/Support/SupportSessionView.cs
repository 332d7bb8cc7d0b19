/*
 * Immutable display snapshot of one support session, including live agent connectivity.
 */
using Best.Core.Models;

namespace Best.Core.Support;

public sealed record SupportSessionView(
    int Id, string RequesterName, string Note, SupportStatus Status,
    DateTime CreatedUtc, bool AgentConnected);
