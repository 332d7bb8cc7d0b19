using System.ComponentModel.DataAnnotations;

namespace Best.Core.Entry;

/// <summary>
/// A named counter handing out auto-generated document numbers (sales quotes,
/// sales orders, sales invoices, collections) - one row per model, with its own
/// table in the app's own database, never a shared slot.
/// </summary>
public class NumberSequence
{
    /// <summary>A stable name per model - never renamed once handed out.</summary>
    [Key, StringLength(50)] public string Key { get; set; } = string.Empty;

    /// <summary>
    /// The next number to hand out - reading it and writing +1 back is a
    /// read-then-write, so two entries reading the same value at once would hand
    /// out the same number twice. <c>ConcurrencyCheck</c> serializes that: the
    /// second save sees the first's change and throws
    /// <c>DbUpdateConcurrencyException</c>, which <c>SerialNumbers.AddAsync</c> answers
    /// with a fresh read-and-retry.
    /// </summary>
    [ConcurrencyCheck] public int NextValue { get; set; } = 1;
}
