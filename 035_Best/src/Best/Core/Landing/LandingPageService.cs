using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Text;
using Best.Core.Branding;
using Best.Core.Data;
using Best.Core.DemoRequests;
using Best.Core.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace Best.Core.Landing;

/// <summary>The public landing page content, the on/off switch, the hit counter, the slide-show
/// pictures and the approved-feedback form - all stored, all edited from Administration > Landing
/// Page. There is one row; it is created with the default copy the first time it is read, so the
/// landing page never starts empty. The page is shown only on a demo site and when
/// <see cref="LandingPage.Enabled"/> is on. The cached copy is shared program-wide;
/// <see cref="Changed"/> tells the pages the switch or the content changed.</summary>
public sealed class LandingPageService(
    IDbContextFactory<CoreDbContext> dbFactory,
    AppBranding branding,
    TimeProvider time,
    ServiceNotices? notices = null,
    DemoRequestOptions? demoRequests = null,
    ILogger<LandingPageService>? logger = null)
{
    private readonly IDbContextFactory<CoreDbContext> dbFactory = dbFactory;
    private readonly AppBranding branding = branding;
    private readonly TimeProvider time = time;
    private readonly ServiceNotices? notices = notices;
    private readonly DemoRequestOptions? demoRequests = demoRequests;
    private readonly ILogger<LandingPageService>? logger = logger;
    /// <summary>
    /// A single permit, so the first read seeds the row once even when several requests arrive
    /// together.
    /// </summary>
    private readonly SemaphoreSlim gate = new(initialCount: 1, maxCount: 1);
    /// <summary>
    /// Volatile, so the lock-free read in GetAsync sees a fully published page.
    /// </summary>
    private volatile LandingPage? cached;
    /// <summary>
    /// These lists are filled on first read and set to null after every edit.
    /// </summary>
    private List<LandingTestimonial>? testimonials;
    private List<LandingSlide>? slides;

    /// <summary>The seeded shortcut wording older pages were created with.</summary>
    internal const string OldNewRecordKey = "Ctrl+N starts the next record";

    /// <summary>The shortcut wording that replaces <see cref="OldNewRecordKey"/>.</summary>
    internal const string NewRecordKey = "Alt+N starts the next record";

    /// <summary>The service-notices key the demo's "new feedback" ping uses.</summary>
    public const string FeedbackNoticeKey = "visitor-feedback";

    /// <summary>The hashtag every promotional post carries - the shipped default.</summary>
    public const string DefaultHashtag = "#BestPMCS";

    /// <summary>Approved visitor feedback entries the page shows.</summary>
    public const int ShownFeedback = 5;

    /// <summary>Daily detail rows are trimmed after this long - the totals stay.</summary>
    public const int KeptDailyDays = 90;

    /// <summary>At most this many feedback entries per source per hour (keyed by IP hash).</summary>
    public const int MaxFeedbackPerHour = 3;

    /// <summary>Raised after a save - the switch or the content - so the pages re-read it.</summary>
    public event Action? Changed;

    /// <summary>The landing page is a demo-site page. A normal install never shows it.</summary>
    public bool IsDemoSite
    {
        get
        {
            // Being a demo site means only that demo request options were supplied.
            return demoRequests is not null;
        }
    }

    /// <summary>
    /// Read from the TimeProvider, so the stored timestamps follow the clock that was injected.
    /// </summary>
    private DateTime UtcNow => time.GetUtcNow().UtcDateTime;

    /// <summary>The page, as a copy the caller may edit freely; the row is created with the
    /// defaults the first time it is read.</summary>
    public async Task<LandingPage> GetAsync()
    {
        // Fast path without the gate. The field is volatile, so a page published by another caller
        // is seen whole. The clone keeps callers from editing the shared cached copy.
        LandingPage? page = cached;
        if (page is not null)
        {
            return page.Clone();
        }
        await gate.WaitAsync();
        try
        {
            // Checked again under the gate: a caller that waited while another caller seeded or
            // loaded the row takes that result instead of seeding a second time.
            if (cached is null)
            {
                await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
                // The lowest Id counts as "the one row". SaveAsync and the in-memory counter pick
                // the same row with the same ordering.
                LandingPage? row =
                    await db.LandingPages.AsNoTracking().OrderBy(p => p.Id).FirstOrDefaultAsync();
                if (row is null)
                {
                    // The page, testimonials, slides and sample feedback go in with a single
                    // SaveChangesAsync, so a first read leaves either all of the defaults or none
                    // of them.
                    row = this.SeedPage();
                    db.LandingPages.Add(row);
                    db.LandingTestimonials.AddRange(SampleTestimonials());
                    db.LandingSlides.AddRange(
                        BundledSlides.Select(
                            (s, i) => new LandingSlide { ImageFile = s.File, Caption = s.Caption, SortOrder = i }));
                    db.VisitorFeedback.AddRange(SampleFeedback(this.UtcNow));
                    await db.SaveChangesAsync();
                    this.logger?.LogInformation(
                        "Landing page seeded with the default copy, 6 sample testimonials, {Slides} slides and 4 sample feedback entries.",
                        BundledSlides.Count);
                }
                else if (row.ManagementText?.Contains(OldNewRecordKey, StringComparison.Ordinal) == true)
                {
                    // Conservative rewrite: only the exact old shortcut wording is touched, so a
                    // customer's own edited copy survives untouched.
                    row.ManagementText = row.ManagementText.Replace(OldNewRecordKey, NewRecordKey, StringComparison.Ordinal);
                    // The row was read with AsNoTracking, so Update has to attach it as modified
                    // before the save writes it.
                    db.LandingPages.Update(row);
                    await db.SaveChangesAsync();
                    this.logger?.LogInformation("Landing page: the seeded \"Ctrl+N starts the next record\" now reads Alt+N.");
                }
                // The stored object is untracked and never handed out directly. Every return is a
                // Clone.
                this.cached = row;
            }
            return this.cached.Clone();
        }
        finally
        {
            // Released in finally, so a failed seed or read does not leave the gate held for later
            // callers.
            this.gate.Release();
        }
    }

    /// <summary>Whether the page is shown to a visitor right now.</summary>
    public async Task<bool> IsShownAsync()
    {
        // The demo-site test comes first and short-circuits, so a normal install never reads or
        // seeds the row just to answer this.
        return this.IsDemoSite && (await this.GetAsync()).Enabled;
    }

    /// <summary>Saves the edited page (the one row) and tells the pages.</summary>
    public async Task SaveAsync(LandingPage edited)
    {
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        // A tracked read, because the fields below are written back. If no row exists yet, a
        // seeded one is added and then overwritten by the edit.
        LandingPage page =
            await db.LandingPages.OrderBy(p => p.Id).FirstOrDefaultAsync()
            ?? db.LandingPages.Add(this.SeedPage()).Entity;
        page.Enabled = edited.Enabled;
        page.AboutText = (edited.AboutText ?? "").Trim();
        page.BenefitsText = (edited.BenefitsText ?? "").Trim();
        page.ManagementText = (edited.ManagementText ?? "").Trim();
        // Blank gives the default, and a missing '#' is added. For example, " BestPMCS " is saved
        // as "#BestPMCS", and "#Site" stays "#Site".
        page.Hashtag = string.IsNullOrWhiteSpace(edited.Hashtag)
            ? DefaultHashtag
            : edited.Hashtag.Trim().StartsWith('#') ? edited.Hashtag.Trim() : "#" + edited.Hashtag.Trim();
        // Blank credentials are stored as null rather than as whitespace.
        page.DemoCredentialsText = string.IsNullOrWhiteSpace(edited.DemoCredentialsText) ? null : edited.DemoCredentialsText.Trim();
        page.ShowVisitorCounter = edited.ShowVisitorCounter;
        // A negative starting figure is stored as 0.
        page.VisitorBase = Math.Max(0, edited.VisitorBase);
        page.UpdatedUtc = this.UtcNow;
        await db.SaveChangesAsync();
        // Cleared only after the save succeeds, so the next GetAsync reads the saved row.
        this.cached = null;
        this.Changed?.Invoke();
    }

    /// <summary>The copy the page starts with - the brand name comes from the branding.</summary>
    public LandingPage SeedPage()
    {
        return new LandingPage
        {
            Enabled = true,
            AboutText =
                $"{branding.Name} is a Project Management Consultancy System for contracting firms: customers, estimates and quotations, projects with their stages, running bills and GST invoices, receipts and expenses, suppliers and purchase bills - with Human Resource (attendance, payroll, documents), Accounting (vouchers, ledgers, day book, bank books, year-end) and Collaboration (chat, meetings, support) in the same program and the same database.\n"
                + "It runs on your own PC or server, works from the keyboard, prints the documents your customers expect, and updates itself online.",
            BenefitsText =
                "Less paperwork: quotations, running bills, invoices and receipts come from the same project record - typed once.\n"
                + "One database for the whole office: contracting, payroll and accounts agree with each other, every day.\n"
                + "GST invoices that are right the first time: CGST/SGST/IGST, numbering in date order, the printed format your auditor expects.\n"
                + "Fewer errors and less rework: stage percentages, advances and retention are carried forward for you.\n"
                + "Know where every project stands: allocated, spent, billed and received - and what is still due, aged.\n"
                + "No per-user cloud fees: a one-time licence per computer, with an optional maintenance contract.",
            ManagementText =
                "Keyboard-first entry: Enter moves field to field, Ctrl+S saves, Alt+N starts the next record - no mouse needed for the daily work.\n"
                + "Print preview one key away (Ctrl+P), with the company letterhead and the GST layout built in.\n"
                + "Reports that answer the question: project profit, receivables ageing, stage status, day book, trial balance.\n"
                + "Payroll and attendance in minutes, with the documents that expire flagged ahead of time.\n"
                + "Online updates: new versions install from Administration > Updates, with a notice to everyone before the restart.\n"
                + "Page-by-page authorization: each role sees only the screens it needs.",
            Hashtag = DefaultHashtag,
            DemoCredentialsText = null,
            ShowVisitorCounter = true,
            VisitorBase = 0,
            VisitorHits = 0,
            UpdatedUtc = this.UtcNow,
        };
    }

    // ---- testimonials

    /// <summary>The testimonials, in reading order, as editable copies.</summary>
    public async Task<List<LandingTestimonial>> TestimonialsAsync()
    {
        // Reading the page first makes sure the seeding has run, so the sample testimonials exist
        // before the list is loaded.
        await this.GetAsync();
        List<LandingTestimonial>? shown = this.testimonials;
        if (shown is not null)
        {
            return shown.Select(t => t.Clone()).ToList();
        }
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        // Id breaks ties between equal SortOrder values, which keeps the order stable across
        // reads.
        this.testimonials = await db.LandingTestimonials.AsNoTracking().OrderBy(t => t.SortOrder).ThenBy(t => t.Id).ToListAsync();
        return this.testimonials.Select(t => t.Clone()).ToList();
    }

    /// <summary>Saves a testimonial - <see cref="LandingTestimonial.Id"/> zero adds it at the end
    /// of the reading order.</summary>
    public async Task<LandingTestimonial> SaveTestimonialAsync(LandingTestimonial edited)
    {
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        LandingTestimonial? row =
            edited.Id == 0 ? null : await db.LandingTestimonials.FindAsync(edited.Id);
        if (row is null)
        {
            // New rows go at the end. An empty table gives (null ?? -1) + 1 = 0, and orders 0 to 5
            // give 6.
            row = new LandingTestimonial { SortOrder = ((await db.LandingTestimonials.MaxAsync(t => (int?)t.SortOrder)) ?? -1) + 1 };
            db.LandingTestimonials.Add(row);
        }
        row.Name = edited.Name.Trim();
        row.Company = (edited.Company ?? "").Trim();
        row.Platform = edited.Platform;
        row.Quote = edited.Quote.Trim();
        row.Link = string.IsNullOrWhiteSpace(edited.Link) ? null : edited.Link.Trim();
        row.IsSample = edited.IsSample;
        await db.SaveChangesAsync();
        // The cached list is dropped, so the next TestimonialsAsync reloads it from the table.
        this.testimonials = null;
        this.Changed?.Invoke();
        return row;
    }

    /// <summary>Deletes a testimonial outright.</summary>
    public async Task DeleteTestimonialAsync(int id)
    {
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        // Delete by query: an unknown id removes nothing and raises no error.
        db.LandingTestimonials.RemoveRange(db.LandingTestimonials.Where(t => t.Id == id));
        await db.SaveChangesAsync();
        this.testimonials = null;
        this.Changed?.Invoke();
    }

    /// <summary>The link a testimonial's card opens: its own post when it has one, otherwise the
    /// hashtag search on its platform - there is no personal post to link to there.</summary>
    public static string LinkFor(LandingTestimonial testimonial, string hashtag)
    {
        // Only absolute http or https links are used. Any other scheme, a relative link or an
        // unparsable one falls back to the hashtag search.
        if (!string.IsNullOrWhiteSpace(testimonial.Link)
            && Uri.TryCreate(testimonial.Link, UriKind.Absolute, out Uri? own)
            && (own.Scheme == Uri.UriSchemeHttps || own.Scheme == Uri.UriSchemeHttp))
        {
            return own.ToString();
        }
        return HashtagSearchUrl(testimonial.Platform, hashtag);
    }

    /// <summary>The hashtag search page on a platform. The Google one is the fallback that works
    /// anywhere, with or without an account.</summary>
    public static string HashtagSearchUrl(SocialPlatform platform, string hashtag)
    {
        // Any leading '#' is stripped, so "#BestPMCS" and "BestPMCS" give the same tag. The search
        // fallback adds the '#' back, and escaping turns it into %23.
        string tag = (hashtag ?? "").TrimStart('#');
        return platform switch
        {
            SocialPlatform.Instagram => "https://www.instagram.com/explore/tags/" + Uri.EscapeDataString(tag) + "/",
            SocialPlatform.LinkedIn => "https://www.linkedin.com/feed/hashtag/?keywords=" + Uri.EscapeDataString(tag),
            SocialPlatform.Facebook => "https://www.facebook.com/hashtag/" + Uri.EscapeDataString(tag),
            SocialPlatform.X => "https://x.com/hashtag/" + Uri.EscapeDataString(tag),
            _ => "https://www.google.com/search?q=" + Uri.EscapeDataString("#" + tag),
        };
    }

    // ---- slide show

    /// <summary>The slides, in display order, as editable copies.</summary>
    public async Task<List<LandingSlide>> SlidesAsync()
    {
        await this.GetAsync();
        List<LandingSlide>? shown = this.slides;
        if (shown is not null)
        {
            return shown.Select(s => s.Clone()).ToList();
        }
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        this.slides = await db.LandingSlides.AsNoTracking().OrderBy(s => s.SortOrder).ThenBy(s => s.Id).ToListAsync();
        return this.slides.Select(s => s.Clone()).ToList();
    }

    /// <summary>The address a slide's image is served from: the shipped pictures inside the RCL,
    /// the uploaded ones through the same-origin endpoint.</summary>
    public static string ImageUrl(LandingSlide slide)
    {
        // Uploaded names are escaped into the endpoint path. Bundled names are used as they are.
        return slide.IsUploaded
            ? "landing-image/" + Uri.EscapeDataString(slide.ImageFile)
            : "_content/Best.Core/images/landing/" + slide.ImageFile;
    }

    /// <summary>Saves a slide - <see cref="LandingSlide.Id"/> zero adds it at the end of the show.</summary>
    public async Task<LandingSlide> SaveSlideAsync(LandingSlide edited)
    {
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        LandingSlide? row =
            edited.Id == 0 ? null : await db.LandingSlides.FindAsync(edited.Id);
        if (row is null)
        {
            // Same end-of-show rule as testimonials: an empty table starts at 0.
            row = new LandingSlide { SortOrder = ((await db.LandingSlides.MaxAsync(s => (int?)s.SortOrder)) ?? -1) + 1 };
            db.LandingSlides.Add(row);
        }
        row.ImageFile = edited.ImageFile.Trim();
        row.Caption = edited.Caption.Trim();
        row.IsUploaded = edited.IsUploaded;
        // A new slide keeps the computed end position. Only an existing slide takes the edited
        // order.
        if (edited.Id != 0)
        {
            row.SortOrder = edited.SortOrder;
        }
        await db.SaveChangesAsync();
        this.slides = null;
        this.Changed?.Invoke();
        return row;
    }

    /// <summary>Deletes a slide's row; removing an uploaded picture's bytes is the caller's job.</summary>
    public async Task DeleteSlideAsync(int id)
    {
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        db.LandingSlides.RemoveRange(db.LandingSlides.Where(s => s.Id == id));
        await db.SaveChangesAsync();
        this.slides = null;
        this.Changed?.Invoke();
    }

    // ---- visitor feedback

    /// <summary>Accepts a feedback entry from the landing page's form. The honeypot and the
    /// fill-time check silently drop a form an automated visitor typed; the per-IP hourly limit
    /// refuses a flood from one address. An accepted entry starts <b>Approved = false</b> and the
    /// Super Admin is pinged through the service notices - nothing reaches the page until it is
    /// approved.</summary>
    public async Task<FeedbackSubmitResult> SubmitFeedbackAsync(VisitorFeedbackForm form, string? ipAddress,
        TimeSpan fillTime)
    {
        // The cheap spam checks run before validation and before any database work. A dropped form
        // is reported as Ignored, not Invalid.
        if (!string.IsNullOrWhiteSpace(form.Website))
        {
            return new FeedbackSubmitResult(FeedbackOutcome.Ignored, "honeypot");
        }
        if (fillTime < MinFillTime)
        {
            return new FeedbackSubmitResult(FeedbackOutcome.Ignored, "too fast");
        }
        List<ValidationResult> problems = new();
        if (!Validator.TryValidateObject(form, new ValidationContext(form), problems, validateAllProperties: true))
        {
            // Only the first validation message is returned.
            return new FeedbackSubmitResult(FeedbackOutcome.Invalid, problems[0].ErrorMessage!);
        }
        // Ensures the seeding has run before the first real entry is stored.
        await this.GetAsync();
        // With no address, the hash is null and the hourly limit below is skipped for that entry.
        string? ipHash = this.HashIp(ipAddress);
        DateTime now = this.UtcNow;
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        // A sliding hour counted per hash. With 3 entries in the last 60 minutes, the fourth is
        // refused until the oldest one ages out.
        if (ipHash is not null
            && await db.VisitorFeedback.CountAsync(f => f.CreatedUtc >= now.AddHours(-1) && f.IpHash == ipHash) >= MaxFeedbackPerHour)
        {
            return new FeedbackSubmitResult(FeedbackOutcome.Ignored, "rate limit");
        }
        // Stored unapproved. Only SetFeedbackApprovedAsync can make an entry appear on the page.
        db.VisitorFeedback.Add(new VisitorFeedback
        {
            Name = string.IsNullOrWhiteSpace(form.Name) ? null : DemoRequestMails.Line(form.Name!),
            Rating = Math.Clamp(form.Rating, 1, 5),
            Comment = DemoRequestMails.Line(form.Comment),
            CreatedUtc = now,
            IpHash = ipHash,
            Approved = false,
        });
        await db.SaveChangesAsync();
        this.notices?.Post(
            "New visitor feedback",
            "A visitor left feedback on the landing page - approve it under Administration > Landing Page.",
            this.branding.Name,
            "SuperAdmin",
            FeedbackNoticeKey,
            "/manage-landing");
        this.Changed?.Invoke(); // the pending count on the administration page
        return new FeedbackSubmitResult(FeedbackOutcome.Stored, null);
    }

    /// <summary>The approved feedback the page shows, newest first, capped at
    /// <see cref="ShownFeedback"/>.</summary>
    public async Task<List<VisitorFeedback>> ApprovedFeedbackAsync(int count = ShownFeedback)
    {
        // Seeding first makes the sample feedback part of the result on a fresh install.
        await this.GetAsync();
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        return await db.VisitorFeedback.AsNoTracking()
            .Where(f => f.Approved)
            .OrderByDescending(f => f.CreatedUtc).ThenByDescending(f => f.Id)
            .Take(count)
            .ToListAsync();
    }

    /// <summary>Every feedback entry, newest first, for the administration moderation list.</summary>
    public async Task<List<VisitorFeedback>> AllFeedbackAsync()
    {
        await this.GetAsync();
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        return await db.VisitorFeedback.AsNoTracking()
            .OrderByDescending(f => f.CreatedUtc).ThenByDescending(f => f.Id)
            .ToListAsync();
    }

    /// <summary>Approves or hides an entry - the single thing that publishes feedback - and clears
    /// the pending ping either way.</summary>
    public async Task SetFeedbackApprovedAsync(int id, bool approved)
    {
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        VisitorFeedback? row = await db.VisitorFeedback.FindAsync(id);
        if (row is not null)
        {
            row.Approved = approved;
            await db.SaveChangesAsync();
        }
        // The notice is removed whether the entry was approved, hidden or not found.
        this.notices?.Remove(FeedbackNoticeKey);
        this.Changed?.Invoke();
    }

    /// <summary>Deletes an entry outright.</summary>
    public async Task DeleteFeedbackAsync(int id)
    {
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        db.VisitorFeedback.RemoveRange(db.VisitorFeedback.Where(f => f.Id == id));
        await db.SaveChangesAsync();
        this.Changed?.Invoke();
    }

    /// <summary>A five-star rating as a text run - the page and the administration list share it.</summary>
    public static string Stars(int rating)
    {
        // The rating is clamped to 0 to 5 and always gives five characters. For example, 3 gives
        // ★★★☆☆, 9 gives five filled stars, and -2 gives five empty ones.
        return new string('★', Math.Clamp(rating, 0, 5)) + new string('☆', 5 - Math.Clamp(rating, 0, 5));
    }

    // ---- hit counter

    /// <summary>Adds a flushed batch of visits to the stored total and to each day's row.</summary>
    public async Task AddHitsAsync(IReadOnlyDictionary<DateTime, long> hitsByDay)
    {
        // An empty or all-zero batch returns before any database work.
        long total = hitsByDay.Values.Sum();
        if (total <= 0)
        {
            return;
        }
        // Seeds the row if needed, so the increment below normally finds it.
        await this.GetAsync();
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        bool relational = db.Database.IsRelational();
        int updated;
        if (relational)
        {
            // A direct server-side increment - concurrent batches from two visitors' first pages
            // cannot lose either.
            updated = await db.LandingPages.ExecuteUpdateAsync(s => s.SetProperty(p => p.VisitorHits, p => p.VisitorHits + total));
        }
        else
        {
            // EF's in-memory provider has no set-based update: a read-modify-write keeps the
            // tests and any embedded use working, at the cost of that rare concurrency.
            updated = await AddInMemoryAsync(db, total);
        }
        // No page row was updated: one is seeded carrying this batch as its total.
        if (updated == 0)
        {
            db.LandingPages.Add(this.SeedPage()).Entity.VisitorHits = total;
        }
        foreach (KeyValuePair<DateTime, long> entry in hitsByDay)
        {
            (DateTime day, long hits) = entry;
            if (relational)
            {
                // Each day is incremented on the server. A day with no row gets one with this
                // batch's hits.
                int dayUpdated = await db.LandingDailyHits
                    .Where(d => d.Day == day)
                    .ExecuteUpdateAsync(s => s.SetProperty(d => d.Hits, d => d.Hits + hits));
                if (dayUpdated == 0)
                {
                    db.LandingDailyHits.Add(new LandingDailyHit { Day = day, Hits = hits });
                }
            }
            else
            {
                if (await AddDayInMemoryAsync(db, day, hits) == 0)
                {
                    db.LandingDailyHits.Add(new LandingDailyHit { Day = day, Hits = hits });
                }
            }
        }
        // Only day rows older than 90 days are removed. The stored total keeps their visits.
        DateTime keepFrom = DateTime.Today.AddDays(-KeptDailyDays);
        db.LandingDailyHits.RemoveRange(db.LandingDailyHits.Where(d => d.Day < keepFrom));
        await db.SaveChangesAsync();
        // Changed is not raised here, so pages see the new total on their next read rather than
        // being pushed.
        this.cached = null; // re-read with the new total
    }

    private static async Task<int> AddInMemoryAsync(CoreDbContext db, long total)
    {
        // Tracked read. The increment is written by the SaveChangesAsync in AddHitsAsync.
        LandingPage? page = await db.LandingPages.OrderBy(p => p.Id).FirstOrDefaultAsync();
        if (page is null)
        {
            return 0;
        }
        page.VisitorHits += total;
        return 1;
    }

    private static async Task<int> AddDayInMemoryAsync(CoreDbContext db, DateTime day, long hits)
    {
        // Tracked as well, and saved with the rest of the batch.
        LandingDailyHit? row = await db.LandingDailyHits.FirstOrDefaultAsync(d => d.Day == day);
        if (row is null)
        {
            return 0;
        }
        row.Hits += hits;
        return 1;
    }

    /// <summary>The stored total plus the total for today - what the page shows, read directly
    /// (a flushed visit's minutes are already in the tables).</summary>
    public async Task<(long Total, long Today)> StoredHitsAsync(DateTime today)
    {
        LandingPage page = await this.GetAsync();
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        // A day with no row counts as 0.
        long toDay = await db.LandingDailyHits.Where(d => d.Day == today).Select(d => (long?)d.Hits).FirstOrDefaultAsync() ?? 0;
        return (page.VisitorHits, toDay);
    }

    /// <summary>Zeroes the stored total and drops the day detail - the starting figure stays.</summary>
    public async Task ResetVisitorsAsync()
    {
        await using CoreDbContext db = await this.dbFactory.CreateDbContextAsync();
        // Every page row is zeroed. VisitorBase, the starting figure, is left as it is.
        foreach (LandingPage page in await db.LandingPages.ToListAsync())
        {
            page.VisitorHits = 0;
        }
        db.LandingDailyHits.RemoveRange(db.LandingDailyHits);
        await db.SaveChangesAsync();
        this.cached = null;
        this.Changed?.Invoke();
    }

    /// <summary>How long a visitor spends filling the feedback form before a submission counts as
    /// a real one - automated posts are instant.</summary>
    public static readonly TimeSpan MinFillTime = TimeSpan.FromSeconds(3);

    /// <summary>The pictures the shipped page uses, in order, with the captions the slide-show
    /// writes above each one.</summary>
    public static readonly IReadOnlyList<(string File, string Caption)> BundledSlides = new[]
    {
        (File: "home.webp", Caption: "Home - every module on one page, with the ongoing projects and their stages"),
        (File: "invoice-advances.webp", Caption: "Invoice entry with the advances panel - the running bill knows what was already received"),
        (File: "print-preview.webp", Caption: "Print preview - the GST invoice exactly as it prints, one key away"),
        (File: "project-profit.webp", Caption: "Project profit report - allocated, spent and billed, project by project"),
        (File: "receivables.webp", Caption: "Receivables - who owes what, aged, ready for the follow-up call"),
        (File: "stage-status.webp", Caption: "Stage status - each project's stages, their percentage and what is next"),
        (File: "settings-themes.webp", Caption: "Settings - themes, font size, date format and rows per page, per person"),
        (File: "list-toolbar.webp", Caption: "Lists - search, paging, CSV export and import from the keyboard"),
    };

    /// <summary>The sample testimonials the shipped page arrives with. They carry no post link:
    /// each goes to the hashtag search instead, until a customer replaces it with a permalink to
    /// the post that said it.</summary>
    public static List<LandingTestimonial> SampleTestimonials()
    {
        return new List<LandingTestimonial>
        {
            new() { Name = "R. Senthil Kumar", Company = "Demo Civil Contractors", Platform = SocialPlatform.LinkedIn,
                Quote = "Our running bills go out stage by stage without a single GST mistake. The auditor asked which software we moved to.", IsSample = true, SortOrder = 0 },
            new() { Name = "Lakshmi Narayanan", Company = "Sample Interiors", Platform = SocialPlatform.Instagram,
                Quote = "Quotations printed on our letterhead in two minutes. Clients sign faster when it looks this professional.", IsSample = true, SortOrder = 1 },
            new() { Name = "A. Prakash", Company = "Demo Builders and Consultants", Platform = SocialPlatform.Facebook,
                Quote = "The receivables ageing report is the first thing I open every Monday. We collect sooner because we see it sooner.", IsSample = true, SortOrder = 2 },
            new() { Name = "K. Murugan", Company = "Murugan Civil Works", Platform = SocialPlatform.X,
                Quote = "Keyboard entry is the real time saver - Enter, Enter, Ctrl+S. My accountant enters a day's bills before lunch.", IsSample = true, SortOrder = 3 },
            new() { Name = "Meena Rajan", Company = "Sample Projects Consultancy", Platform = SocialPlatform.Google,
                Quote = "Payroll for forty people, attendance to payslips, in one sitting. The document expiry alerts alone are worth it.", IsSample = true, SortOrder = 4 },
            new() { Name = "S. Vijay", Company = "Demo Infra Services", Platform = SocialPlatform.LinkedIn,
                Quote = "Online updates just arrive - a bell notice, a restart, done. No visits, no USB sticks.", IsSample = true, SortOrder = 5 },
        };
    }

    /// <summary>The sample feedback the shipped page arrives with, all approved - so the section
    /// reads on day one; replace or delete them in Administration > Landing Page.</summary>
    public static List<VisitorFeedback> SampleFeedback(DateTime nowUtc)
    {
        return new List<VisitorFeedback>
        {
            new() { Name = "Arun", Rating = 5,
                Comment = "Tried the demo for an hour - the invoice screen with the advances panel is exactly what our site office needs.",
                CreatedUtc = nowUtc.AddDays(-9), Approved = true, IsSample = true },
            new() { Name = "Priya S.", Rating = 4,
                Comment = "Clean, fast, and the print preview looks like our own letterhead. Would like a Tamil date format option.",
                CreatedUtc = nowUtc.AddDays(-6), Approved = true, IsSample = true },
            new() { Name = null, Rating = 5,
                Comment = "Keyboard-only entry works as promised. Did a whole day book without touching the mouse.",
                CreatedUtc = nowUtc.AddDays(-3), Approved = true, IsSample = true },
            new() { Name = "Karthik", Rating = 4,
                Comment = "The stage status page is a good idea for running bills. Requested the trial for our firm.",
                CreatedUtc = nowUtc.AddDays(-1), Approved = true, IsSample = true },
        };
    }

    /// <summary>Hashes an IP address with a salt - the demo request's IP salt, or one derived from
    /// the install's data folder otherwise - so the address itself is never stored.</summary>
    public string? HashIp(string? ipAddress)
    {
        // A blank address gives a null hash, and no rate limit applies to it.
        if (string.IsNullOrWhiteSpace(ipAddress))
        {
            return null;
        }
        // The demo request salt is preferred. Otherwise the salt comes from the data folder name,
        // so the same address hashes the same way within one install.
        string salt = this.demoRequests?.IpSalt ?? branding.DataFolderName + "-landing";
        // SHA-256 over salt + "|" + the trimmed address. The 32 hex characters kept are the first
        // 16 bytes of the digest.
        return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(salt + "|" + ipAddress.Trim()))).Substring(0, 32);
    }
}
