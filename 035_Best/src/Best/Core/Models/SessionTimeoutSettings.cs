using System.ComponentModel.DataAnnotations;
using Best.Core.Validation;

namespace Best.Core.Models;

/// <summary>
/// The session security settings: how long an account may sit unused before its
/// session is closed.
/// </summary>
public class SessionTimeoutSettings
{
    /// <summary>
    /// The value is limited to 1 to 1440 minutes, so from one minute up to a full day.
    /// </summary>
    public int Id { get; set; }

    /// <summary>Idle minutes before the session is closed.</summary>
    [Range(1, 1440)]
    public int TimeoutMinutes { get; set; } = 30;
}
