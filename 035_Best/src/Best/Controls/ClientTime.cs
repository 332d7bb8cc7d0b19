namespace Best.Controls;

/// <summary>
/// The user's clock. Times are kept in UTC; each circuit names its browser's time zone with <see cref="Use"/>
/// (from the <c>best-tz</c> cookie) and pages show and read times through <see cref="ToClient"/> and
/// <see cref="FromClient"/>. With no zone named, the server's own zone is used.
/// </summary>
public static class ClientTime
{
    private static readonly AsyncLocal<TimeZoneInfo?> current = new();

    /// <summary>The zone in force for the running circuit event.</summary>
    public static TimeZoneInfo Zone => current.Value ?? TimeZoneInfo.Local;

    /// <summary>Sets the zone for the rest of the running async flow; null means the server's zone.</summary>
    public static void Use(TimeZoneInfo? zone) => current.Value = zone;

    /// <summary>The zone with the given IANA or Windows id; null when blank or unknown.</summary>
    public static TimeZoneInfo? FromName(string? name)
    {
        if (string.IsNullOrWhiteSpace(name)) return null;
        try { return TimeZoneInfo.FindSystemTimeZoneById(Uri.UnescapeDataString(name.Trim())); }
        catch (Exception ex) when (ex is TimeZoneNotFoundException or InvalidTimeZoneException or ArgumentException) { return null; }
    }

    public static DateTime ToClient(DateTime utc) =>
        TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc, DateTimeKind.Utc), Zone);

    public static DateTime ToClient(DateTimeOffset utc) => ToClient(utc.UtcDateTime);

    public static DateTime FromClient(DateTime local) =>
        TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(local, DateTimeKind.Unspecified), Zone);

    /// <summary>Today's date on the user's clock.</summary>
    public static DateTime Today => ToClient(DateTime.UtcNow).Date;
}

/// <summary>The colour of a <see cref="StatusBadge"/>.</summary>
public enum BadgeTone
{
    Neutral,
    Info,
    Accent,
    Good,
    Ok,
    Success,
    Warn,
    Warning,
    Bad
}
