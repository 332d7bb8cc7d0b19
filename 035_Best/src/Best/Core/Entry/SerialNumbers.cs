using Microsoft.EntityFrameworkCore;

namespace Best.Core.Entry;

/// <summary>
/// Hands out the next serial number for a model's <see cref="NumberSequence"/>
/// (<c>{PREFIX}0001</c>, <c>{PREFIX}0002</c>...). Shared across every model that
/// hands out numbers, keyed by <see cref="NumberSequence.Key"/>.
/// </summary>
public static class SerialNumbers
{
    /// <summary>
    /// Builds the code from the user's own number - "12345", "GRP12345" or
    /// "grp12345" are all the same invoice. Nothing typed means nothing to
    /// normalize, so this is null then; anything that is not a positive number
    /// keeps its typed text, trimmed and uppercased.
    /// </summary>
    public static string? Normalize(string? typed, string prefix)
    {
        string digits = typed?.Trim().ToUpperInvariant() ?? string.Empty;
        if (digits.Length == 0) return null;

        string number = digits.StartsWith(prefix, StringComparison.Ordinal) ? digits[prefix.Length..] : digits;
        // With prefix "GRP", "grp12" becomes "GRP0012". "0" and "GRP-5" parse to values that are
        // not positive, so they stay as typed. The prefix is matched ordinally against uppercased
        // input, so it must be uppercase to be stripped.
        return int.TryParse(number, out int value) && value > 0 ? Format(prefix, value) : digits;
    }

    /// <summary>The number inside a code ("GRP00012346" -> 12346); null for anything else.</summary>
    public static int? NumberOf(string? serial, string prefix) =>
        serial is not null && serial.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
            && int.TryParse(serial[prefix.Length..], out int value) && value > 0
            ? value : null;

    /// <summary>
    /// Ratchets a sequence past a number that came from a user instead of this
    /// sequence - so the next generated one never lands on it.
    /// </summary>
    public static async Task ReserveAsync<TDb>(IDbContextFactory<TDb> dbFactory, string key, string prefix, string serial)
        where TDb : DbContext, IEntryDbContext
    {
        int? number = NumberOf(serial, prefix);
        // A serial that is not this prefix followed by a positive number cannot collide with
        // generated ones, so nothing is reserved.
        if (number is not int taken) return;

        // After the fifth conflict the filter no longer matches and the exception reaches the
        // caller.
        for (int attempt = 1; ; attempt++)
        {
            await using TDb context = await dbFactory.CreateDbContextAsync();
            IEntryDbContext entry = context;
            NumberSequence? sequence = await entry.NumberSequences.FindAsync(key);
            Raise(entry, sequence, key, taken);

            try
            {
                await context.SaveChangesAsync();
                return;
            }
            catch (DbUpdateConcurrencyException) when (attempt < 5)
            {
                // Another editor changed the sequence meanwhile - try again on fresh data.
            }
        }
    }

    private static void Raise(IEntryDbContext context, NumberSequence? sequence, string key, int number)
    {
        if (sequence is null)
        {
            context.NumberSequences.Add(new NumberSequence { Key = key, NextValue = number + 1 });
            return;
        }

        // Only ever raises the counter. With NextValue 8, reserving 5 leaves 8, while reserving 12
        // sets it to 13.
        if (sequence.NextValue <= number) sequence.NextValue = number + 1;
    }

    /// <summary>
    /// Gets the next serial number for a sequence, assigns it to a transaction,
    /// and saves - retrying on a concurrency conflict (two editors hitting
    /// "New" at once). Each attempt uses its own short-lived context, so a retry
    /// reads the sequence afresh instead of reusing the stale tracked row.
    /// </summary>
    public static async Task AddAsync<TDb, TEntity>(IDbContextFactory<TDb> dbFactory, TEntity entity,
        string key, string prefix, Action<TEntity, string> assignSerial,
        Action<TDb, TEntity>? alsoSave = null)
        where TDb : DbContext, IEntryDbContext
        where TEntity : class
    {
        // Set once, when the entity is first added - every retry re-assigns a
        // fresh SerialNumber, but the insert time itself stays put.
        if (entity is SerialEntity serialEntity && serialEntity.CreatedUtc == default)
            serialEntity.CreatedUtc = DateTime.UtcNow;

        // The same entity instance is added to each fresh context, and assignSerial overwrites the
        // serial from the fresh read.
        for (int attempt = 1; ; attempt++)
        {
            await using TDb context = await dbFactory.CreateDbContextAsync();
            assignSerial(entity, await NextAsync(context, key, prefix));
            context.Add(entity);
            // Runs again on every attempt with that attempt's context, so whatever it adds is
            // saved together with the sequence bump and must tolerate repeating.
            alsoSave?.Invoke(context, entity);

            try
            {
                await context.SaveChangesAsync();
                return;
            }
            catch (DbUpdateConcurrencyException) when (attempt < 5)
            {
                // Another editor took a number from this sequence between
                // NextAsync's read and this save - retry fresh.
            }
        }
    }

    /// <summary>
    /// The next number for a sequence, handed out as its code. Stays inside the
    /// current attempt's own context; the change is written by that context's save.
    /// </summary>
    public static async Task<string> NextAsync(IEntryDbContext context, string key, string prefix)
    {
        NumberSequence? sequence = await context.NumberSequences.FindAsync(key);
        if (sequence is null)
        {
            // No row for this key yet - create it here instead of failing the save.
            sequence = new NumberSequence { Key = key, NextValue = 1 };
            context.NumberSequences.Add(sequence);
        }
        // NextValue 7 returns prefix plus "0007" and leaves 8. The bump is written only when the
        // caller saves the context.
        int value = sequence.NextValue;
        sequence.NextValue = value + 1;
        return Format(prefix, value);
    }

    /// <summary>
    /// D4 pads but never truncates: 7 gives "0007" and 12345 gives "12345".
    /// </summary>
    public static string Format(string prefix, int value) => $"{prefix}{value:D4}";
}
