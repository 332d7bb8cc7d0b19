using System.Collections.Concurrent;

namespace Best.Core.Tenancy;

/// <summary>
/// Notices somebody pushing copies at a customer's door with the wrong key, and stops them for a while,
/// counted per company and address.
/// </summary>
public sealed class ServerSyncThrottle(TimeProvider? clock = null)
{
    /// <summary>How long a run of refusals is remembered.</summary>
    public static readonly TimeSpan Window = TimeSpan.FromMinutes(15);

    /// <summary>How many refusals stop; the next attempt is let through again after <see cref="Window"/>.</summary>
    public const int MaxRefusals = 5;

    private readonly TimeProvider clock = clock ?? TimeProvider.System;
    private readonly ConcurrentDictionary<string, (int Count, DateTimeOffset Since)> refusals = new();

    /// <summary>Whether this company and this address have had this many refusals this window.</summary>
    public bool IsBlocked(string company, string? address)
    {
        // Blocks only once the count reaches MaxRefusals and less than Window has passed since the
        // first refusal of the run. For example, five refusals beginning at 10:00 block until
        // 10:15, however late the fifth came.
        return refusals.TryGetValue(Key(company, address), out var seen)
            && seen.Count >= MaxRefusals && clock.GetUtcNow() - seen.Since < Window;
    }

    /// <summary>Notes a copy that was refused.</summary>
    public void Refused(string company, string? address)
    {
        var now = clock.GetUtcNow();
        // Once Window has passed since the run began, the next refusal starts a new run at 1
        // instead of adding to the old one.
        refusals.AddOrUpdate(Key(company, address),
            (1, now),
            (_, seen) => now - seen.Since >= Window ? (1, now) : (seen.Count + 1, seen.Since));
    }

    /// <summary>Notes a copy that was put in, so its earlier refusals do not count against it.</summary>
    public void Allowed(string company, string? address)
    {
        refusals.TryRemove(Key(company, address), out _);
    }

    /// <summary>
    /// A null address makes the key "company|", so all callers with no address share one count.
    /// </summary>
    private static string Key(string company, string? address) => $"{company}|{address}";
}
