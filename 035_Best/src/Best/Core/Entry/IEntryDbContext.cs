namespace Best.Core.Entry;

using Microsoft.EntityFrameworkCore;

/// <summary>
/// What the entry workspace and resumable forms need from a suite's database context, so the one
/// implementation serves every suite.
/// </summary>
public interface IEntryDbContext
{
    /// <summary>Per-root form drafts (<see cref="FormDraft"/>).</summary>
    DbSet<FormDraft> FormDrafts { get; }

    /// <summary>The series counters handed out at save time.</summary>
    DbSet<NumberSequence> NumberSequences { get; }
}
