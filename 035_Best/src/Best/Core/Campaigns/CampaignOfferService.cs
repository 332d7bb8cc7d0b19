using System.Security.Claims;
using System.Threading;
using Best.Core.Branding;
using Best.Core.Data;
using Best.Core.DemoRequests;
using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Campaigns;

/// <summary>
/// The campaign overlay — the promise the landing page makes, controlled by an
/// owner from the Settings page.
///
/// ONE source of truth: the dashboard notice, the login-page banner and the landing
/// page all read THIS row.
///
/// One instance-wide service, like <see cref="ServiceNotices"/>. Read on demand,
/// cached: the row is read once and replaced on each save.
/// </summary>
public sealed class CampaignOfferService
{
    /// <summary>Stable key for the promise notice, so an admin's dismissal survives
    /// edits and restarts.</summary>
    public const string NoticeKey = "campaign-offer";
    public const string DesktopAppNoticeKey = "desktop-app";
    public const string AndroidAppNoticeKey = "android-app";
    public const string SalesNoticeKey = "campaign-sales";

    /// <summary>CONTACT SALES: the one sales route the sales notice links to.</summary>
    public const string ContactSalesRoute = "/contact-sales";
    /// <summary>The buyer's next step — the default call to action is a real request.</summary>
    public const string DefaultButtonText = "Request the trial";
    public const string DefaultButtonLink = "/request-demo";

    private readonly IDbContextFactory<CoreDbContext> dbFactory;
    private readonly AppBranding branding;
    private readonly TimeProvider time;
    private readonly ServiceNotices? notices;
    private readonly DemoRequestOptions? demoRequests;
    private readonly SemaphoreSlim gate = new(1, 1);
    private volatile CampaignOffer? cached;

    public CampaignOfferService(IDbContextFactory<CoreDbContext> dbFactory, AppBranding branding,
        TimeProvider time, ServiceNotices? notices = null, DemoRequestOptions? demoRequests = null)
    {
        this.dbFactory = dbFactory;
        this.branding = branding;
        this.time = time;
        this.notices = notices;
        this.demoRequests = demoRequests;
    }

    /// <summary>Raised after a save, for the live surfaces (the login-page banner and
    /// the dashboard) that have to re-read the offer.</summary>
    public event Action? Changed;

    /// <summary>The cached row — null until <see cref="GetAsync"/> has run.</summary>
    public CampaignOffer? Current => cached;

    /// <summary>The offer line a surface should show, or null when there is none.
    /// ASSUMES <see cref="GetAsync"/> has run; before that it reads as no promise.</summary>
    public string? ActiveOfferText
    {
        get
        {
            var o = cached;
            // A blank offer line counts as no promise even while the offer is active.
            if (o is null || !IsActive(o) || string.IsNullOrWhiteSpace(o.OfferText)) return null;
            return o.OfferText.Trim();
        }
    }

    /// <summary>The address the buyer's interest email goes to. ASSUMES
    /// <see cref="GetAsync"/> has run; null when the promise isn't active or no address
    /// is configured — and a caller hides the contact control for null.</summary>
    public string? ActiveSalesEmail
    {
        get
        {
            var o = cached;
            // The address is given whenever the offer is active, even if it is null.
            return o is null || !IsActive(o) ? null : o.SalesEmail;
        }
    }

    /// <summary>Whether the promise is live right now: switched on and on or before its
    /// expiry DATE. A date, not an instant — "valid until July" reads as "through July".</summary>
    public bool IsActive(CampaignOffer offer)
    {
        if (!offer.Enabled) return false;
        if (offer.ValidUntil is { } valid)
            return DateOnly.FromDateTime(time.GetLocalNow().DateTime) <= DateOnly.FromDateTime(valid);
        return true;
    }

    /// <summary>Whether THIS viewer is part of the audience the promise is scoped to:
    /// inactive shows to nobody; otherwise <see cref="CampaignAudience.AllUsers"/> shows
    /// to everyone and <see cref="CampaignAudience.AdminsOnly"/> to a SaaS owner or an
    /// admin, the roles the notices are posted to.</summary>
    public bool IsVisibleTo(CampaignOffer offer, ClaimsPrincipal? user) =>
        IsActive(offer) && (offer.ShowTo == CampaignAudience.AllUsers
            || (user is not null && (user.IsInRole("SuperAdmin") || user.IsInRole("Admin"))));

    /// <summary>The audience as NOTICE roles — null ("everyone") for
    /// <see cref="CampaignAudience.AllUsers"/>, SaaS owners + admins for
    /// <see cref="CampaignAudience.AdminsOnly"/>.</summary>
    public static string? RolesOf(CampaignOffer offer) =>
        offer.ShowTo == CampaignAudience.AdminsOnly
            ? "SuperAdmin,Admin"
            : null;

    /// <summary>The offer, read once: the stored row, or the default, stored on the first
    /// read when the table is empty. Safe to call concurrently.</summary>
    public async Task<CampaignOffer> GetAsync()
    {
        // The fast path hands out a clone, so a caller that edits its copy never changes the
        // cached row the other surfaces read.
        if (cached is { } hit) return hit.Clone();
        await gate.WaitAsync();
        try
        {
            // Checked again inside the gate: a second caller that waited here finds the row the
            // first one loaded and skips the database.
            if (cached is null)
            {
                await using var db = await dbFactory.CreateDbContextAsync();
                // Lowest Id wins, so with several rows every read and every save agree on the same
                // one.
                var row = await db.CampaignOffers.AsNoTracking().OrderBy(c => c.Id).FirstOrDefaultAsync();
                if (row is null)
                {
                    row = Seed();
                    db.CampaignOffers.Add(row);
                    await db.SaveChangesAsync();
                }
                else if (row.Headline?.Contains(OldTrialHeadline, StringComparison.Ordinal) == true)
                {
                    // A stored headline still carrying the original trial length follows
                    // the configured trial days.
                    row.Headline = row.Headline!.Replace(OldTrialHeadline,
                        $"free {demoRequests?.TrialDays ?? 14}-day trial",
                        StringComparison.Ordinal);
                    // The row came from AsNoTracking, so it has to be attached with Update before
                    // SaveChangesAsync writes anything.
                    db.CampaignOffers.Update(row);
                    await db.SaveChangesAsync();
                }
                cached = row;
            }
            // Inside the gate a concurrent SaveAsync cannot replace cached between the check and
            // this clone.
            return cached.Clone();
        }
        finally
        {
            gate.Release();
        }
    }

    /// <summary>The default promise: the free trial, with the figure read out of
    /// <see cref="DemoRequests.DemoRequestOptions.TrialDays"/>. Enabled only when a trial
    /// offer is configured and no tenant is in scope.</summary>
    public CampaignOffer Seed() => new()
    {
        Enabled = !string.IsNullOrWhiteSpace(branding.TrialOffer) && TenantContext.Current is null,
        Headline = $"Download the free {demoRequests?.TrialDays ?? 14}-day trial",
        OfferText = branding.TrialOfferShort ?? string.Empty,
        SalesEmail = branding.SalesEmail,
        ButtonText = DefaultButtonText,
        ButtonLink = DefaultButtonLink,
        ShowTo = CampaignAudience.AllUsers,
        UpdatedUtc = time.GetUtcNow().UtcDateTime,
    };

    /// <summary>Persist the editor's values. The pages that read them see the change
    /// on their next navigation, and the notices follow.</summary>
    public async Task SaveAsync(CampaignOffer edited)
    {
        await gate.WaitAsync();
        try
        {
            await using var db = await dbFactory.CreateDbContextAsync();
            // This read is tracked, so changing the properties below is enough for
            // SaveChangesAsync to update the row.
            var row = await db.CampaignOffers.OrderBy(c => c.Id).FirstOrDefaultAsync();
            if (row is null)
            {
                row = new CampaignOffer();
                db.CampaignOffers.Add(row);
            }
            row.Enabled = edited.Enabled;
            // Headline is trimmed without a null check, so the editor must always supply one.
            row.Headline = edited.Headline.Trim();
            row.OfferText = (edited.OfferText ?? string.Empty).Trim();
            row.SalesEmail = string.IsNullOrWhiteSpace(edited.SalesEmail) ? null : edited.SalesEmail.Trim();
            row.ButtonText = string.IsNullOrWhiteSpace(edited.ButtonText) ? DefaultButtonText : edited.ButtonText.Trim();
            row.ButtonLink = string.IsNullOrWhiteSpace(edited.ButtonLink) ? DefaultButtonLink : edited.ButtonLink.Trim();
            // Only the date part is kept, matching the date-only test in IsActive.
            row.ValidUntil = edited.ValidUntil?.Date;
            row.ShowTo = edited.ShowTo;
            row.ImageUrl = string.IsNullOrWhiteSpace(edited.ImageUrl) ? null : edited.ImageUrl.Trim();
            row.AutoPost = edited.AutoPost;
            row.UpdatedUtc = time.GetUtcNow().UtcDateTime;
            await db.SaveChangesAsync();
            // A clone is cached so the tracked entity, disposed with this context, is never
            // shared.
            cached = row.Clone();
        }
        finally
        {
            gate.Release();
        }
        // Notice first, THEN tell the live surfaces.
        SyncNotice();
        Changed?.Invoke();
    }

    /// <summary>Bring the notices in line with the stored promise, e.g. at startup.</summary>
    public async Task SyncNoticeAsync()
    {
        // Never fails the caller.
        try
        {
            await GetAsync();
            SyncNotice();
        }
        catch (Exception)
        {
        }
    }

    private void SyncNotice()
    {
        // Nothing is posted until GetAsync or SaveAsync has filled the cache.
        if (notices is null || cached is not { } o) return;
        // All four keys are removed first, so turning the offer off or clearing an app link takes
        // its notice down on the next sync.
        notices.Remove(NoticeKey);
        notices.Remove(DesktopAppNoticeKey);
        notices.Remove(AndroidAppNoticeKey);
        notices.Remove(SalesNoticeKey);
        if (!IsActive(o)) return;
        var roles = RolesOf(o);
        // Without trial options only the single promise notice is posted, under NoticeKey.
        if (demoRequests is null)
        {
            notices.Post(o.Headline, o.Text, branding.Name, roles, NoticeKey, o.ButtonLink);
            return;
        }
        // Contact sales is always posted; every downloadable app is announced when a
        // link is configured; the trial notice comes last.
        // Stable keys: dismissals survive restarts and edits.
        notices.Post("Talk to our sales team",
            "Leave your details - we will call you.",
            branding.Name, roles, SalesNoticeKey, ContactSalesRoute);
        var androidLink = branding.AndroidAppLink;
        if (androidLink is not null)
            notices.Post("Download the Android app",
                "Phone/tablet - company code: demo",
                branding.Name, roles, AndroidAppNoticeKey, androidLink);
        var desktopLink = branding.DesktopAppLink;
        if (desktopLink is not null)
            notices.Post("Download the Windows app",
                "Works with this demo.",
                branding.Name, roles, DesktopAppNoticeKey, desktopLink);
        // The trial notice reuses NoticeKey, so a dismissal of the promise notice also covers it;
        // the link falls back to the offer button when no installer address is set.
        notices.Post("Download the Web App",
            $"{demoRequests.TrialDays}-day trial setup for your own PC.",
            branding.Name, roles, NoticeKey, demoRequests.TrialMsiUrl ?? o.ButtonLink);
    }

    /// <summary>The ORIGINAL trial headline — <see cref="GetAsync"/> rewrites ONLY a stored
    /// headline that contains exactly this, so any other promise text is never touched.</summary>
    internal const string OldTrialHeadline = "free 8-day trial";
}
