using System.Net.Http.Json;
using System.Text.Json;
using Best.Licensing;

namespace Best.Updates;

/// <summary>A module header button's entitlement gate. Licensing is the viewing boundary and
/// coverage its access boundary: without both, the module's header doesn't carry the
/// button at all.</summary>
public enum UpdateBlock { None, NotLicensed, Trial, NoAmc, AmcNotStarted, AmcExpired }

/// <summary>Why an update feed could not be used.</summary>
public enum UpdateFeedFailure { None, Malformed, BadSignature, WrongProduct, WrongCustomer, Invalid }

/// <summary>Where a module's update process is. Thin on purpose:
/// the completion IS the restart, so a 'Done' phase would only
/// duplicate Launched.</summary>
public enum UpdatePhase
{
    /// <summary>
    /// No Done phase exists: completion is the restart, so Launched is the last successful phase.
    /// </summary>
    Idle,
    Notifying,
    Downloading,
    Verifying,
    Waiting,
    Launching,
    Launched,
    /// <summary>
    /// Reachable from any earlier phase; it ends the process without a restart.
    /// </summary>
    Failed,
}
