using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;

namespace Best.Core.Data;

/// <summary>
/// The notices imports leave behind, listed per user and removed once they have been
/// answered or dismissed.
/// </summary>
public sealed class ImportNoticeService
{
    IDbContextFactory<CoreDbContext> database;

    /// <summary>
    /// Handlers are held in a TenantEvent, and the Changed accessors only forward to it.
    /// </summary>
    readonly TenantEvent<int> changed = new();

    public ImportNoticeService(IDbContextFactory<CoreDbContext> dbFactory)
    {
        database = dbFactory;
    }

    /// <summary>Raised with the number of notices that were added or removed.</summary>
    public event System.Action<int> Changed
    {
        add { changed.Add(value); }
        remove { changed.Remove(value); }
    }

    public async Task<IReadOnlyList<ImportNotice>> ListForAsync(ClaimsPrincipal user)
    {
        // A missing or anonymous principal gets an empty list without opening a context.
        if (user?.Identity?.IsAuthenticated != true)
            return [];

        await using var context = await database.CreateDbContextAsync();

        var query = context.ImportNotices.AsNoTracking();

        // Admins see every notice, everyone else only their own imports.
        if (!user.IsInRole("SuperAdmin") && !user.IsInRole("Admin"))
        {
            // A missing name becomes an empty string, so the filter matches only notices with an
            // empty ImportedBy.
            var name = user.Identity!.Name ?? string.Empty;
            query = query.Where(n => n.ImportedBy == name);
        }

        // The newest 200 only; notices with the same time are ordered by serial so the list is
        // stable between calls.
        return await query.OrderByDescending(n => n.CreatedUtc).ThenBy(n => n.Serial).Take(200)
                          .ToListAsync();
    }

    /// <summary>Adds notices, and replaces those already listed for the same form and serial.</summary>
    public async Task RecordAsync(IReadOnlyCollection<ImportNotice> notices)
    {
        if (notices.Count == 0)
            return;

        await using var context = await database.CreateDbContextAsync();

        var keys = notices.Select(n => n.FormKey).Distinct().ToList();
        // Notices with an empty serial are left out of the match, so they never replace earlier
        // notices and only add.
        var serials = notices.Where(n => n.Serial.Length > 0).Select(n => n.Serial).ToList();

        // The filter crosses any listed form with any listed serial, so the rows it returns are
        // narrowed to the exact form and serial pairs being recorded.
        var stale = (await context.ImportNotices
                                 .Where(n => keys.Contains(n.FormKey) && serials.Contains(n.Serial))
                                 .ToListAsync())
                                 .Where(s => notices.Any(n => n.Serial.Length > 0 && n.FormKey == s.FormKey && n.Serial == s.Serial))
                                 .ToList();

        // Remove and add go in one SaveChanges, so a failure leaves the old notices in place.
        context.ImportNotices.RemoveRange(stale);
        context.ImportNotices.AddRange(notices);

        await context.SaveChangesAsync();

        // The count is the number added, not the number replaced.
        changed.Raise(notices.Count);
    }

    /// <summary>Removes the notices of a form, once they have been answered.</summary>
    public async Task ResolveAsync(string formKey, IReadOnlyCollection<string> serials)
    {
        if (serials.Count == 0)
            return;

        await using var context = await database.CreateDbContextAsync();

        var done = await context.ImportNotices
                                .Where(n => n.FormKey == formKey && serials.Contains(n.Serial))
                                .ToListAsync();

        // Nothing matched, so no save and no Changed event.
        if (done.Count == 0)
            return;

        context.ImportNotices.RemoveRange(done);

        await context.SaveChangesAsync();

        changed.Raise(done.Count);
    }

    public async Task DismissAsync(int id)
    {
        await using var context = await database.CreateDbContextAsync();

        var notice = await context.ImportNotices.FindAsync(id);

        if (notice is null)
            return;

        context.ImportNotices.Remove(notice);

        await context.SaveChangesAsync();

        // Raised only when a notice with that id existed; a missing id is ignored silently.
        changed.Raise(1);
    }
}
