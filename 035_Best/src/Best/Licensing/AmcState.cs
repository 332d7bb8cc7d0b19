using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Best.Licensing;

/// <summary>Coverage standing, by date arithmetic alone.</summary>
public enum AmcState
{
    /// <summary>No AMC key installed yet.</summary>
    None,
    /// <summary>AMC key installed, coverage not started (now &lt; Start).</summary>
    NotStarted,
    /// <summary>
    /// Coverage running, with Start at or before now and now at or before End.
    /// </summary>
    Active,
    /// <summary>
    /// Still covered, but the End date is near enough to warrant a reminder.
    /// </summary>
    ExpiringSoon,
    /// <summary>Lapsed (now > End) — or slipped past the tamper-evident highest-seen clock.</summary>
    Expired,
}

/// <summary>AMC tier — ordered by coverage.</summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum AmcTier
{
    /// <summary>Not licensed, or lapsed — nothing reaches the customer.</summary>
    None,
    /// <summary>
    /// Tiers are ordered by coverage, so a higher value means more coverage and comparisons rely on
    /// this order.
    /// </summary>
    Silver,
    Gold,
    Platinum,
}

/// <summary>Where the AMC reminder remembers when it was last shown and last closed.</summary>
public interface IAmcReminderStore
{
    (DateOnly? shown, DateOnly? closed) Read();
    /// <summary>
    /// Either date may be null when the reminder has never been shown or never been closed.
    /// </summary>
    void Write(DateOnly? shownOn, DateOnly? closedOn);
}

/// <summary>An AMC key confirmation file failed validation.</summary>
public enum SignedTextFailure
{
    /// <summary>
    /// None means validation passed; every other member is a failure.
    /// </summary>
    None,
    Malformed,
    /// <summary>Confirmation files are signed too.</summary>
    BadSignature,
}

/// <summary>An AMC product key failed validation.</summary>
public enum LicenseFailure
{
    /// <summary>
    /// None means the key validated; every other member names a different failure.
    /// </summary>
    None,
    /// <summary>Not a license at all — typing in progress, or junk.</summary>
    Malformed,
    /// <summary>Hand-made or edited payload.</summary>
    BadSignature,
    /// <summary>Signed for a different program.</summary>
    WrongProduct,
    /// <summary>Signed for a different machine.</summary>
    WrongMachine,
}
