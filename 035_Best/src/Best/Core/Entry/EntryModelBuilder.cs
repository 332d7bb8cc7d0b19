using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Best.Core.Entry;

/// <summary>
/// What every installation gets the same: start rows for the number sequences an
/// installation was configured with, the standard index on <see cref="FormDraft"/>
/// (who has which drafts, per form), and the unique serial-number indexes
/// (<see cref="HasUniqueSerial{TEntity}"/>) - the database's backstop behind
/// <see cref="SerialNumbers.AddAsync{TDb,TEntity}"/>'s attempt loop.
/// </summary>
public static class EntryModelBuilder
{
    /// <summary>
    /// seedSequenceKeys become HasData rows keyed by Key, the primary key, so a duplicate key
    /// breaks the seed. Each row starts at NextValue 1, and an empty list seeds nothing.
    /// </summary>
    public static ModelBuilder ConfigureEntryTables(this ModelBuilder modelBuilder, params string[] seedSequenceKeys)
    {
        // Who asks for their drafts and of which form - indexed so the list stays fast.
        modelBuilder.Entity<FormDraft>()
            .HasIndex(d => new { d.UserName, d.FormKey });

        if (seedSequenceKeys.Length > 0)
            modelBuilder.Entity<NumberSequence>()
                .HasData(seedSequenceKeys.Select(key => new NumberSequence { Key = key }));

        return modelBuilder;
    }

    /// <summary>
    /// The database's own backstop against two different transactions being
    /// handed the same serial number - a unique index on the serial.
    /// </summary>
    public static ModelBuilder HasUniqueSerial<TEntity>(this ModelBuilder modelBuilder)
        where TEntity : class, ISerialNumbered
    {
        // A clash on this index raises a plain DbUpdateException rather than
        // DbUpdateConcurrencyException, so AddAsync's retry filter lets it through to the caller.
        modelBuilder.Entity<TEntity>().HasIndex(e => e.SerialNumber).IsUnique();
        return modelBuilder;
    }
}
