using System.Text.Json;
using System.Text.Json.Serialization;

namespace Best.Licensing;

/// <summary>Why a trial ended — selects the expiry message.</summary>
public enum TrialEndReason { None, Days, Transactions, ClockRollback, Licensed }

/// <summary>One copy of the persisted trial clock.</summary>
public interface ITrialMirror
{
    /// <summary>
    /// Several mirrors keep the trial clock so that one copy cannot reset it alone.
    /// </summary>
    string Name { get; }
    /// <summary>
    /// Null when this copy has no record.
    /// </summary>
    TrialRecord? Read();
    void Write(TrialRecord record);
}

/// <summary>Records that the trial has ended.</summary>
public interface ITrialEndedMark
{
    /// <summary>
    /// One-way: the interface has no way to clear the mark.
    /// </summary>
    void Set();
}
