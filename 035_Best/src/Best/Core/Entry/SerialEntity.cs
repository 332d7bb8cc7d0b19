using Best.Controls;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Best.Core.Entry;

/// <summary>
/// What every auto-numbered document shares: its serial number and the
/// created/updated timestamps, stored in UTC (the <c>*Local</c> props are
/// unmapped display helpers). <c>CreatedUtc</c> left at its <c>default</c> is
/// stamped with the insert time by <see cref="SerialNumbers.AddAsync{TDb,TEntity}"/>;
/// <c>UpdatedUtc</c> is null until a row is edited.
/// </summary>
public abstract class SerialEntity : ISerialNumbered
{
    public int Id { get; set; }

    /// <summary>
    /// Must fit the prefix plus Format's at least four digits, for example "INV" plus "0001" makes
    /// 7 characters.
    /// </summary>
    [StringLength(20)] public string SerialNumber { get; set; } = string.Empty;

    /// <summary>
    /// Left at default means unset. AddAsync stamps it only then, so a time the caller set is kept.
    /// </summary>
    public DateTime CreatedUtc { get; set; }
    public DateTime? UpdatedUtc { get; set; }

    [NotMapped] public DateTime CreatedLocal => ClientTime.ToClient(CreatedUtc);
    [NotMapped] public DateTime? UpdatedLocal => UpdatedUtc.HasValue ? ClientTime.ToClient(UpdatedUtc.Value) : null;
}
