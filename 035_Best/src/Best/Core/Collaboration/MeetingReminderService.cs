using Best.Core.Data;
using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Best.Core.Collaboration;

/// <summary>
/// Rings an attendee's bell a little before a meeting opens. Every half minute it looks for
/// meetings whose reminder time has come, then raises a notice through the bus for each attendee
/// who has not declined and has not been reminded yet.
/// </summary>
public sealed class MeetingReminderService : BackgroundService
{
    private readonly IDbContextFactory<CoreDbContext> dbFactory;
    private readonly IServiceProvider? providers;
    private readonly CollabBus bus;
    private readonly ILogger<MeetingReminderService> logger;

    /// <summary>
    /// One reminder pass per tenant database. It sets TenantContext first so the factory opens the
    /// right database; one site falling over still leaves the rest ringing.
    /// </summary>
    public MeetingReminderService(
        IDbContextFactory<CoreDbContext> dbFactory, CollabBus bus, ILogger<MeetingReminderService> logger,
        IServiceProvider? services = null)
    {
        this.dbFactory = dbFactory;
        this.providers = services;
        this.bus = bus;
        this.logger = logger;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            var directory = providers?.GetService(typeof(TenantDirectory)) as TenantDirectory;
            // With no tenant directory registered, the list holds one null entry, so a single pass
            // runs against the default site.
            IReadOnlyList<TenantInfo?> sites = new List<TenantInfo?> { null };   // an idle box: the default site
            if (directory is not null)
            {
                try
                {
                    sites = (await directory.ActiveAsync(stoppingToken)).Cast<TenantInfo?>().ToList();
                }
                catch (Exception ex) when (ex is not OperationCanceledException)
                {
                    logger.LogWarning(ex, "Meeting reminders: the tenant list could not be read");
                    // A failed tenant read leaves the list empty, so nothing is reminded until the
                    // next sweep reads it again.
                    sites = Array.Empty<TenantInfo?>();
                }
            }

            foreach (var tenant in sites)
            {
                // The scope is disposed at the end of each iteration, so the next site never runs
                // under this site's context.
                using var scope = TenantContext.Use(tenant);
                try { await RemindAsync(); }
                catch (Exception ex) when (ex is not OperationCanceledException)
                {
                    logger.LogWarning(ex, "Meeting reminders failed for {Tenant}; trying again shortly", tenant?.Code ?? "the site");
                }
            }
            // A site added or removed mid-sweep is told apart on the next sweep.
            await Task.Delay(TimeSpan.FromSeconds(30), stoppingToken).ContinueWith(_ => { });
        }
    }

    private async Task RemindAsync()
    {
        // One clock reading for the whole pass, so the window and every "starts in" figure agree.
        var now = DateTime.UtcNow;
        await using var db = await dbFactory.CreateDbContextAsync();

        // Meetings starting inside a reminder's window. The small lower bound keeps this from
        // resurrecting a meeting left un-reminded across a restart: a bell that long after the
        // fact has nothing left to guide.
        var due = await db.Meetings
            .Where(m => m.ReminderMinutes > 0
                     && m.StartUtc > now.AddMinutes(-5)
                     && m.StartUtc <= now.AddMinutes(m.ReminderMinutes))
            .ToListAsync();

        foreach (var meeting in due)
        {
            var unwarned = await db.MeetingAttendees
                .Where(a => a.MeetingId == meeting.Id && !a.ReminderSent
                          && a.Status != AttendeeStatus.Declined)
                .ToListAsync();
            foreach (var attendee in unwarned)
            {
                // Rounds up, so 30 seconds to go reads "1 min"; a meeting up to five minutes past
                // its start gives zero or less and reads "starting now".
                var minutes = (int)Math.Ceiling((meeting.StartUtc - now).TotalMinutes);
                var lead = minutes > 0 ? $"\"{meeting.Title}\" starts in {minutes} min." : $"\"{meeting.Title}\" is starting now.";
                // The attendee is marked as reminded, so they are not reminded again each sweep.
                bus.Notify(new UserNotice(attendee.UserId, lead, $"/meeting/{meeting.RoomKey}"));
                attendee.ReminderSent = true;
            }
        }
        // One save covers every flag set above; if the pass throws before this, none are saved and
        // those attendees are tried again next sweep.
        await db.SaveChangesAsync();
    }
}
