namespace Best.Core.Collaboration;

using Best.Core.Models;

/// <summary>
/// The mail sender Best.Core's features send through; the host that runs them supplies the
/// implementation and its settings.
/// </summary>
public interface IOutgoingMail
{
    /// <summary>The stored transport settings, or null when none are stored.</summary>
    Task<MailSettings?> GetAsync();

    /// <summary>Sends <paramref name="mail"/>, returning null on success or a user-facing failure message unchanged.</summary>
    Task<string?> SendAsync(OutgoingMail mail);
}
