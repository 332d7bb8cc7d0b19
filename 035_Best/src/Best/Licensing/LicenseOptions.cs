namespace Best.Licensing;

/// <summary>How this copy checks its license and runs its trial.</summary>
public sealed class LicenseOptions
{
    /// <summary>The product the keys must be signed for.</summary>
    public string ProductCode { get; init; } = "BEST";

    /// <summary>The license-signing public key, base64 SubjectPublicKeyInfo.</summary>
    public string PublicKey { get; init; } = string.Empty;

    /// <summary>Whether sign-in is refused without a license or a running trial.</summary>
    public bool Enforce { get; init; } = true;

    public bool? TrialEnabled { get; init; } = true;
    public int TrialDays { get; init; } = 8;
    public int? TrialTransactions { get; init; } = 500;

    /// <summary>Entities whose saving counts as a trial transaction.</summary>
    public IReadOnlyList<Type> TrialCountedEntities { get; init; } = Array.Empty<Type>();
}

/// <summary>The AMC of a license, worked out from its dates.</summary>
public sealed record AmcStatus(AmcTier Tier, DateOnly? Start, DateOnly? End, AmcState State, string Text)
{
    /// <summary>Days before the end at which the AMC counts as expiring soon.</summary>
    public const int ReminderDays = 30;

    public bool NeedsAttention => State is AmcState.ExpiringSoon or AmcState.Expired;

    public static AmcStatus Evaluate(LicensePayload payload, DateOnly today)
    {
        if (payload.Tier == AmcTier.None || payload.AmcStart is not { } start || payload.AmcEnd is not { } end)
            return new(AmcTier.None, null, null, AmcState.None, "No AMC");
        if (today < start)
            return new(payload.Tier, start, end, AmcState.NotStarted, $"Starts on {start:dd MMM yyyy}");
        if (today > end)
            return new(payload.Tier, start, end, AmcState.Expired, $"Expired on {end:dd MMM yyyy}");
        var left = end.DayNumber - today.DayNumber;
        return left <= ReminderDays
            ? new(payload.Tier, start, end, AmcState.ExpiringSoon, $"Expires in {left} day{(left == 1 ? "" : "s")}")
            : new(payload.Tier, start, end, AmcState.Active, $"Active until {end:dd MMM yyyy}");
    }
}

/// <summary>A license key moved to another computer, remembered so it is not used here again.</summary>
public sealed class SurrenderedKey
{
    public string Fingerprint { get; set; } = string.Empty;
    public string Code { get; set; } = string.Empty;
    public string? Customer { get; set; }
    public string MachineId { get; set; } = string.Empty;
    public DateTimeOffset KeyIssuedUtc { get; set; }
    public DateTimeOffset SurrenderedUtc { get; set; }
    public string? By { get; set; }
}

/// <summary>What a surrender code says.</summary>
public sealed record SurrenderInfo(string Customer, string MachineId, DateTimeOffset KeyIssuedUtc, DateTimeOffset SurrenderedUtc, byte[] Check);

/// <summary>The answer of <see cref="SurrenderCode.Verify"/>.</summary>
public sealed record SurrenderCheck(SurrenderInfo? Info, bool IsValid, string Message);
