using System.Security.Claims;
using Best.Core.Tenancy;

namespace Best.Core.Data;

/// <summary>
/// Recent service notices, shared with every session - the "service update installing" heads-up, or an announcement an admin keys in. Non-durable:
/// a process restart clears them. A keyed reminder holds a single entry, replaced on re-post;
/// others accumulate up to a cap. Notices carry a role filter, so each user is handed only ones their roles cover.
/// </summary>
public sealed class ServiceNotices
{
    /// <summary>
    /// Notices older than this drop out of Recent(), though they stay stored until the per-tenant
    /// cap pushes them out; keyed reminders are shown at any age.
    /// </summary>
    public static readonly TimeSpan KeptFor = TimeSpan.FromHours(12);
    /// <summary>
    /// Cap per tenant, not across the whole list: each tenant keeps its own 20 newest entries.
    /// </summary>
    public const  int               Kept    = 20;
    public const  string            UpdateText = "A service update is about to be installed. Please save your work now - the app will be unavailable for a few minutes and then come back by itself.";

    private readonly List<(string Tenant, ServiceNotice Notice)> entries = [];
    private readonly object gate = new();
    private readonly TenantEvent<ServiceNotice> posted = new();

    /// <summary>The tenant the current call runs for; empty when there is none.</summary>
    private static string CurrentTenant => TenantContext.Current?.Code ?? string.Empty;

    /// <summary>Raised on the posting thread for each new notice.</summary>
    public event Action<ServiceNotice>? Posted
    {
        add    => posted.Add(value);
        remove => posted.Remove(value);
    }

    /// <param name="title">Heading of the notice; defaults to "Notice".</param>
    /// <param name="text">The notice itself; defaults to <see cref="ServiceNotices.UpdateText"/>, the update wording.</param>
    /// <param name="postedBy">The poster, for the attribution shown beside the notice.</param>
    /// <param name="roles">Comma-separated roles allowed to see it; null or empty means everyone.</param>
    /// <param name="key">Keyed reminders hold one entry, replaced on re-post; null keeps every entry.</param>
    public ServiceNotice Post(string? title, string? text, string? postedBy, string? roles = null, string? key = null, string? link = null)
    {
        var notice = new ServiceNotice(
            Guid.NewGuid(),
            string.IsNullOrWhiteSpace(title) ? "Notice" : title.Trim(),
            string.IsNullOrWhiteSpace(text) ? UpdateText : text.Trim(),
            postedBy,
            DateTimeOffset.Now,
            string.IsNullOrWhiteSpace(roles) ? null : roles.Trim(),
            string.IsNullOrWhiteSpace(key) ? null : key.Trim(),
            link);
        // Captured before the lock so the replace, insert and trim below all act on the same
        // tenant's entries.
        var tenant = CurrentTenant;
        lock (gate)
        {
            // Replacing a keyed reminder drops every older entry of this tenant with the same key,
            // so at most one per key survives.
            if (notice.Key is not null)
                entries.RemoveAll(e => e.Tenant == tenant && e.Notice.Key == notice.Key);
            // Newest first: Recent() relies on this order and returns entries without sorting
            // them.
            entries.Insert(0, (tenant, notice));
            // Copied to a list so the entries can be removed from the shared list while this
            // tenant's slice is walked.
            var current = entries.Where(e => e.Tenant == tenant).ToList();
            foreach (var old in current.Skip(Kept))
                entries.Remove(old);
        }
        // Raised outside the lock so a handler that calls back into Post, Remove or Recent cannot
        // deadlock or see a half-made change.
        posted.Raise(notice);
        return notice;
    }

    /// <summary>Removes a keyed (reminder) notice. False when there was none.</summary>
    public bool Remove(string key)
    {
        lock (gate)
        {
            var tenant = CurrentTenant;
            // Only this tenant's entries are touched; an unkeyed notice can never be removed here,
            // because its key is null and a null argument is not expected.
            return entries.RemoveAll(e => e.Tenant == tenant && e.Notice.Key == key) > 0;
        }
    }

    /// <summary>The notices of the last <see cref="KeptFor"/> window, newest first; keyed reminders are included whatever their age.</summary>
    public IReadOnlyList<ServiceNotice> Recent()
    {
        // Computed before taking the lock; a notice posted exactly at the cut-off is still
        // included.
        var since = DateTimeOffset.Now - KeptFor;
        lock (gate)
        {
            var tenant = CurrentTenant;
            return entries.Where(e => e.Tenant == tenant)
                          .Select(e => e.Notice)
                          .Where(n => n.Key is not null || n.At >= since)
                          .ToList();
        }
    }

    /// <summary>The recent notices the given user's roles allow.</summary>
    public IReadOnlyList<ServiceNotice> RecentFor(ClaimsPrincipal user) =>
        Recent().Where(n => n.IsVisibleTo(user)).ToList();
}
