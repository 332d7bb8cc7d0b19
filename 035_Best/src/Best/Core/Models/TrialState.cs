namespace Best.Core.Models;

/// <summary>
/// The evaluation-period state: when the trial started, when it was last seen, and a
/// transaction counter.
/// </summary>
public class TrialState
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    /// <summary>When the trial started.</summary>
    public DateTime StartedUtc { get; set; }

    /// <summary>Records counted during the trial.</summary>
    public long TransactionCount { get; set; }

    /// <summary>When the trial state was last checked.</summary>
    public DateTime LastSeenUtc { get; set; }

    /// <summary>When the trial ended; null while running.</summary>
    public DateTime? EndedUtc { get; set; }
}
