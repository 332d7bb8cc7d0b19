/*
 * Provides an Entity Framework Core context built on ASP.NET Core Identity's user store, with sets
 * for modules, settings, chat, meetings, support, licensing, campaigns, landing pages and related
 * records. OnModelCreating runs in three steps: ModuleSchema first, then the Identity base
 * configuration, then this class's own table names, indexes, unique keys, cascade deletes, column
 * limits and seed rows. Because the class's own settings run last, they win wherever they set the
 * same facet as an earlier step.
 */
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Best.Core.Models;

namespace Best.Core.Data;

// Identity user table pe extra columns; modules ki registry.
public class CoreDbContext : IdentityDbContext<ApplicationUser>
{
    /// <summary>
    /// Takes options typed for this context, which is the form dependency-injection registration of
    /// this exact context supplies.
    /// </summary>
    public CoreDbContext(DbContextOptions<CoreDbContext> options) : base(options) { }

    // Derived DbContexts apne options type ke saath is protected ctor ko call karte hain.
    protected CoreDbContext(DbContextOptions options) : base(options) { }

    /// <summary>
    /// Each property calls Set&lt;T&gt;() on every access, so all of them share the context's one
    /// set per entity type; EF also discovers these DbSet properties and adds their types to the
    /// model.
    /// </summary>
    public DbSet<Module> Modules => Set<Module>();
    public DbSet<SessionTimeoutSettings> SessionTimeoutSettings => Set<SessionTimeoutSettings>();
    public DbSet<AppFormatSettings> AppFormatSettings => Set<AppFormatSettings>();
    public DbSet<PasswordHistoryEntry> PasswordHistory => Set<PasswordHistoryEntry>();
    public DbSet<Best.Core.Models.PageAccessRule> PageAccessRules => Set<Best.Core.Models.PageAccessRule>();
    public DbSet<ChatChannel> ChatChannels => Set<ChatChannel>();
    public DbSet<ChatMember> ChatMembers => Set<ChatMember>();
    public DbSet<ChatMessage> ChatMessages => Set<ChatMessage>();
    public DbSet<Meeting> Meetings => Set<Meeting>();
    public DbSet<MeetingAttendee> MeetingAttendees => Set<MeetingAttendee>();
    public DbSet<MailSettings> MailSettings => Set<MailSettings>();
    public DbSet<SupportSession> SupportSessions => Set<SupportSession>();
    public DbSet<SupportRecording> SupportRecordings => Set<SupportRecording>();
    public DbSet<SupportTicket> SupportTickets => Set<SupportTicket>();
    public DbSet<SupportTicketComment> SupportTicketComments => Set<SupportTicketComment>();
    public DbSet<AppLicense> AppLicenses => Set<AppLicense>();
    public DbSet<OnCallVisit> OnCallVisits => Set<OnCallVisit>();
    public DbSet<TrialState> TrialStates => Set<TrialState>();
    public DbSet<DemoRequest> DemoRequests => Set<DemoRequest>();
    public DbSet<CampaignOffer> CampaignOffers => Set<CampaignOffer>();
    public DbSet<CampaignChannel> CampaignChannels => Set<CampaignChannel>();
    public DbSet<CampaignPost> CampaignPosts => Set<CampaignPost>();
    public DbSet<LandingPage> LandingPages => Set<LandingPage>();
    public DbSet<LandingTestimonial> LandingTestimonials => Set<LandingTestimonial>();
    public DbSet<LandingSlide> LandingSlides => Set<LandingSlide>();
    public DbSet<LandingDailyHit> LandingDailyHits => Set<LandingDailyHit>();
    public DbSet<VisitorFeedback> VisitorFeedback => Set<VisitorFeedback>();
    public DbSet<BusinessRuleSet> BusinessRuleSets => Set<BusinessRuleSet>();
    public DbSet<ImportNotice> ImportNotices => Set<ImportNotice>();

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Runs before the Identity setup and before every mapping below, so any of those that
        // touch the same entities override what this step configures; the context instance itself
        // is passed along.
        ModuleSchema.ApplyModuleSchema(modelBuilder, this);

        // Identity's own keys and tables are configured here; the ApplicationUser limits further
        // down are applied after it.
        base.OnModelCreating(modelBuilder);

        modelBuilder.Entity<DemoRequest>(entity =>
        {
            entity.ToTable("DemoRequests");
            entity.HasIndex(r => r.CreatedUtc);
            // A non-unique index, so lookups by token hash are fast and duplicate hashes are still
            // accepted.
            entity.HasIndex(r => r.DownloadTokenHash);
        });

        modelBuilder.Entity<ImportNotice>(entity =>
        {
            entity.ToTable("ImportNotices");
            // Composite order matters: the index serves filters on FormKey alone or FormKey plus
            // Serial, but not Serial alone.
            entity.HasIndex(n => new { n.FormKey, n.Serial });
        });

        modelBuilder.Entity<BusinessRuleSet>(entity =>
        {
            entity.ToTable("BusinessRuleSets");
            // A second rule set with an existing Name makes SaveChanges fail with a database
            // error.
            entity.HasIndex(r => r.Name).IsUnique();
        });

        modelBuilder.Entity<AppLicense>().ToTable("AppLicenses");
        modelBuilder.Entity<TrialState>().ToTable("TrialStates");
        modelBuilder.Entity<OnCallVisit>(entity =>
        {
            entity.ToTable("OnCallVisits");
            entity.HasIndex(v => v.UsedUtc);
        });

        modelBuilder.Entity<ApplicationUser>(entity =>
        {
            entity.Property(u => u.PreferencesXml).HasMaxLength(1000);
            // 2_097_152 is 2 × 1024 × 1024, so a 2 MiB cap; the thumbnail limit 102_400 is 100 ×
            // 1024, so 100 KiB.
            entity.Property(u => u.ProfilePhoto).HasMaxLength(2_097_152);
            entity.Property(u => u.ProfilePhotoContentType).HasMaxLength(100);
            entity.Property(u => u.ProfilePhotoThumbnail).HasMaxLength(102_400);
        });

        modelBuilder.Entity<Module>(entity =>
        {
            entity.ToTable("Modules");
            entity.HasKey(m => m.Id);
            // Key is unique across modules even though Id is the primary key.
            entity.HasIndex(m => m.Key).IsUnique();
        });

        modelBuilder.Entity<ChatChannel>().ToTable("ChatChannels");
        modelBuilder.Entity<ChatMember>(entity =>
        {
            entity.ToTable("ChatMembers");
            // Each user can be a member of a channel only once; inserting the same ChannelId and
            // UserId again is rejected.
            entity.HasIndex(m => new { m.ChannelId, m.UserId }).IsUnique();
            // Channel delete par uske members bhi cascade se delete hote hain.
            entity.HasOne<ChatChannel>().WithMany().HasForeignKey(m => m.ChannelId).OnDelete(DeleteBehavior.Cascade);
        });
        modelBuilder.Entity<ChatMessage>(entity =>
        {
            entity.ToTable("ChatMessages");
            // Ordering by ChannelId then Id lets one channel's messages be read in Id order
            // straight from the index.
            entity.HasIndex(m => new { m.ChannelId, m.Id });
            // Deleting a channel also deletes all of its messages.
            entity.HasOne<ChatChannel>().WithMany().HasForeignKey(m => m.ChannelId).OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity<Meeting>(entity =>
        {
            entity.ToTable("Meetings");
            // RoomKey identifies a meeting uniquely; StartUtc is indexed separately for time-range
            // queries.
            entity.HasIndex(m => m.RoomKey).IsUnique();
            entity.HasIndex(m => m.StartUtc);
        });
        modelBuilder.Entity<MeetingAttendee>(entity =>
        {
            entity.ToTable("MeetingAttendees");
            entity.HasIndex(a => new { a.MeetingId, a.UserId }).IsUnique();
            // One attendee row per meeting and user, and deleting a meeting removes its attendees.
            entity.HasOne<Meeting>().WithMany().HasForeignKey(a => a.MeetingId).OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity<MailSettings>().ToTable("MailSettings");

        modelBuilder.Entity<SupportSession>(entity =>
        {
            entity.ToTable("SupportSessions");
            // No two sessions may share an agent token.
            entity.HasIndex(s => s.AgentToken).IsUnique();
            entity.HasIndex(s => new { s.RequesterId, s.Status });
        });
        modelBuilder.Entity<SupportRecording>().ToTable("SupportRecordings");
        modelBuilder.Entity<SupportTicket>(entity =>
        {
            entity.ToTable("SupportTickets");
            entity.HasIndex(t => new { t.Status, t.Priority });
            entity.HasIndex(t => t.RequesterId);
        });
        modelBuilder.Entity<SupportTicketComment>(entity =>
        {
            entity.ToTable("SupportTicketComments");
            entity.HasIndex(c => c.TicketId);
            // Deleting a ticket removes all of its comments.
            entity.HasOne<SupportTicket>().WithMany().HasForeignKey(c => c.TicketId).OnDelete(DeleteBehavior.Cascade);
        });

        modelBuilder.Entity<PageAccessRule>(entity =>
        {
            entity.ToTable("PageAccessRules");
            entity.HasKey(r => r.Id);
            // Only one rule may exist for each Route and Role pair.
            entity.HasIndex(r => new { r.Route, r.Role }).IsUnique();
        });

        modelBuilder.Entity<SessionTimeoutSettings>(entity =>
        {
            entity.ToTable("SessionTimeoutSettings");
            entity.HasKey(s => s.Id);
            // Migrations insert this single row with Id 1 and a 30-minute timeout; HasData
            // requires the explicit key value.
            entity.HasData(new SessionTimeoutSettings { Id = 1, TimeoutMinutes = 30 });
        });

        modelBuilder.Entity<AppFormatSettings>(entity =>
        {
            entity.ToTable("AppFormatSettings");
            entity.HasKey(s => s.Id);
            // Seeds row Id 1 with every other property left at its default.
            entity.HasData(new AppFormatSettings { Id = 1 });
        });

        modelBuilder.Entity<PasswordHistoryEntry>(entity =>
        {
            entity.ToTable("PasswordHistory");
            entity.HasKey(p => p.Id);
            // UserId is the foreign key to the user below and the leading column of the index.
            entity.Property(p => p.UserId).HasMaxLength(450);
            entity.Property(p => p.PasswordHash).HasMaxLength(500);
            // Supports fetching one user's past hashes in ReplacedUtc order.
            entity.HasIndex(p => new { p.UserId, p.ReplacedUtc });
            // Identity user delete hone par uski password history cascade se delete hoti hai.
            entity.HasOne<ApplicationUser>().WithMany().HasForeignKey(p => p.UserId).OnDelete(DeleteBehavior.Cascade);
        });
    }
}
