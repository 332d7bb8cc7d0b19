namespace Best.Licensing;

/// <summary>
/// Payload and ActivatedUtc may be null, but MachineId, Problem and ActivatedBy are non-nullable
/// strings. IsAllowed reads Trial even when no trial value was passed.
/// </summary>
public sealed record LicenseState(
    bool IsLicensed,
    string MachineId,
    LicensePayload? Payload,
    string Problem = "",
    DateTime? ActivatedUtc = null,
    string ActivatedBy = "",
    TrialInfo Trial = default,
    SurrenderedKey? Surrendered = null)
{
    /// Whether logons are permitted right now: either a valid licence key
    /// is active, or the evaluation period is still active.
    public bool IsAllowed => IsLicensed || Trial.Active;
}

public sealed record ActivationResult(bool Succeeded, string Message);

public sealed record SurrenderResult(bool Succeeded, string Message, string? Code);

/// <summary>
/// Allowed, Used and Remaining are each passed in, and this record never checks that Remaining
/// equals Allowed minus Used.
/// </summary>
public sealed record OnCallSummary(int Allowed, int Used, int Remaining, bool CanRecord, string Reason);
