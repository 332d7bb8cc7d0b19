using Best.Core.Common;

namespace Best.Core.Branding;

/// <summary>
/// The single place a vertical is named — its product name, data folder,
/// browser prefix and service name — so one codebase can brand itself as
/// any vertical without a fork.
/// </summary>
public sealed class AppBranding
{
    /// <summary>The product name.</summary>
    public required string Name { get; init; }

    /// <summary>The line printed under the name on the login card.</summary>
    public string? Tagline { get; init; }

    /// <summary>A freestanding logo, shown full-size.</summary>
    public string? LogoUrl { get; init; }

    /// <summary>A small version of the logo for the mark slots.</summary>
    public string? MarkUrl { get; init; }

    /// <summary>What to draw inside the mark rings instead of the default silhouette.</summary>
    public string? MarkGlyphUrl { get; init; }

    /// <summary>The component that draws the product's name and mark together; dropped once an overlay renames or re-marks the product.</summary>
    public Type? LockupComponent { get; init; }

    /// <summary>Folder under %PROGRAMDATA% that holds the database and secret keys. Defaults to <see cref="Name"/>.</summary>
    public string? DataFolder { get; init; }

    /// <summary>The data folder actually used: <see cref="DataFolder"/>, or <see cref="Name"/> when none is set.</summary>
    public string DataFolderName => DataFolder ?? Name;

    /// <summary>
    /// The folder an earlier release used — so an already-licensed copy
    /// keeps its database, signed-in users and activation. Null for a
    /// vertical added later.
    /// </summary>
    public string? LegacyDataFolder { get; init; }

    /// <summary>Cookies and browser-storage keys start with this, so two verticals on one machine stay apart.</summary>
    public string? DatabasePrefix { get; init; }

    /// <summary>
    /// The prefix an earlier release wrote its cookies under, carried forward
    /// so an upgraded machine keeps its sign-ins; null where there is none.
    /// </summary>
    public string? LegacyDatabasePrefix { get; init; }

    /// <summary>The data-protection ring's name — also part of what isolates the verticals.</summary>
    public string? KeyRingName { get; init; }

    /// <summary>Where the Help link goes.</summary>
    public string? HelpUrl { get; init; }

    /// <summary>The reference site under Help, when the vertical has one.</summary>
    public string? DocumentsUrl { get; init; }

    /// <summary>The Windows service name.</summary>
    public string? ServiceName { get; init; }

    /// <summary>Subject of the developer certificate, for service-to-service trust.</summary>
    public string? HttpsCertificateSubject { get; init; }

    /// <summary>Roles that belong to this vertical alone.</summary>
    public IReadOnlyList<string> ExtraRoles { get; init; } = Array.Empty<string>();

    /// <summary>Dev login accounts for the Initialise page — one per role, each with its own email.</summary>
    public IReadOnlyList<SeedUser>? SeedUsers { get; init; }

    /// <summary>
    /// <see cref="SeedUsers"/>, or a super admin and an admin under a domain
    /// made from the product name when none are configured.
    /// </summary>
    public IReadOnlyList<SeedUser> EffectiveSeedUsers =>
        SeedUsers ?? new SeedUser[]
        {
            new SeedUser("superadmin@" + SeedDomain, "SuperAdmin"),
            new SeedUser("admin@" + SeedDomain, "Admin")
        };

    /// <summary>The product name's letters and digits, lowercased, under ".local".</summary>
    private string SeedDomain => new string(Name.Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant() + ".local";

    /// <summary>The password the seeded accounts start with.</summary>
    public string SeedPassword { get; init; } = "Passw0rd!";

    /// <summary>The theme a browser starts with the first time it sees the install.</summary>
    public string DefaultTheme { get; init; } = "blazing-berry";

    /// <summary>The culture the install starts in.</summary>
    public string Culture { get; init; } = "en-IN";

    /// <summary>Whether the host opens the browser once the site is up — a development convenience, never on an installed service.</summary>
    public bool OpenBrowserOnStart { get; init; }

    /// <summary>
    /// The team that built the product, for the credit line. Null where the
    /// vertical names no developer; then no credit is shown.
    /// </summary>
    public string? Developer { get; init; }

    /// <summary>How a user reaches the team that built this install.</summary>
    public string? SupportPhone { get; init; }

    /// <summary>Where a user writes for support over email.</summary>
    public string? SupportEmail { get; init; }

    /// <summary>Where a Contact-us / request-a-demo message is sent.</summary>
    public string? DemoRequestEmail { get; init; }

    /// <summary>
    /// The credit as two lines: "Developed by …" with the support phone beside it,
    /// or "Support …" alone when only a phone is known. Null when neither is set.
    /// </summary>
    public (string, string?)? DeveloperCreditLines
    {
        get
        {
            // The credit reads both values once and tests each with IsNullOrEmpty, so an empty
            // string counts as unset, the same as null.
            string? developer = Developer;
            string? phone = SupportPhone;
            if (!string.IsNullOrEmpty(developer))
            {
                // Developer plus phone gives two lines, with the phone as the second item; a phone
                // alone becomes the first line, and the second stays null.
                if (!string.IsNullOrEmpty(phone))
                {
                    return ("Developed by " + developer, phone);
                }
                return ("Developed by " + developer, null);
            }
            if (!string.IsNullOrEmpty(phone))
            {
                return ("Support " + phone, null);
            }
            return null;
        }
    }

    /// <summary>The credit as one line, or null when neither developer nor phone is set.</summary>
    public string? DeveloperCredit
    {
        get
        {
            // This uses the same branches as DeveloperCreditLines, joined with two spaces, so the
            // one-line and two-line forms never disagree about which parts are shown.
            string? developer = Developer;
            string? phone = SupportPhone;
            if (!string.IsNullOrEmpty(developer))
            {
                if (!string.IsNullOrEmpty(phone))
                {
                    return "Developed by " + developer + "  " + phone;
                }
                return "Developed by " + developer;
            }
            if (!string.IsNullOrEmpty(phone))
            {
                return "Support " + phone;
            }
            return null;
        }
    }

    /// <summary>
    /// Starting values for the Email Accounts page: the vertical's own outgoing
    /// mail server and its support address. Null where there is no such server.
    /// </summary>
    public MailDefaults? MailDefaults { get; init; }

    /// <summary>
    /// Where the Download button on the Login page goes — the vertical's locked trial,
    /// as an .msi. Null where no such installer exists; then the button doesn't exist.
    /// </summary>
    public string? TrialMsiUrl { get; init; }

    /// <summary>
    /// Where the desktop build's main Download button goes. May contain
    /// <c>{version}</c>. Null where the vertical ships no desktop installer.
    /// </summary>
    public string? DesktopAppUrl { get; init; }

    /// <summary>
    /// What <see cref="DesktopAppUrl"/> resolves to, with <c>{version}</c>
    /// replaced by the build's own version.
    /// </summary>
    public string? DesktopAppLink
    {
        get
        {
            // A null DesktopAppUrl gives null through ?. so no button is shown. The match is
            // ordinal, so only the exact lowercase "{version}" is replaced.
            return DesktopAppUrl?.Replace("{version}", AppVersionInfo.Version, StringComparison.Ordinal);
        }
    }

    /// <summary>
    /// Where the Android button goes. May contain <c>{version}</c>. Null where
    /// the vertical ships no Android file: the button doesn't exist.
    /// </summary>
    public string? AndroidAppUrl { get; init; }

    /// <summary>
    /// What <see cref="AndroidAppUrl"/> resolves to, with <c>{version}</c>
    /// replaced by the build's own version — the same rule
    /// <see cref="DesktopAppLink"/> follows.
    /// </summary>
    public string? AndroidAppLink
    {
        get
        {
            // This uses the same placeholder rule as DesktopAppLink, and null also passes straight
            // through here.
            return AndroidAppUrl?.Replace("{version}", AppVersionInfo.Version, StringComparison.Ordinal);
        }
    }

    /// <summary>
    /// The pitch on the Login page's greyed-out offer, when the vertical
    /// wants one — e.g. "Buy before the trial ends and get 1 year licence
    /// free".
    /// </summary>
    public string? TrialOffer { get; init; }

    /// <summary>An address for sales, when one is configured.</summary>
    public string? SalesEmail { get; init; }

    /// <summary>
    /// The short form shown in the app bar: <see cref="TrialOffer"/> with its
    /// "Buy before the trial ends and get " preamble and trailing full stop
    /// dropped. Null when the vertical carries no offer.
    /// </summary>
    public string? TrialOfferShort
    {
        get
        {
            // A blank or whitespace-only offer counts as no offer, so the app bar shows nothing
            // rather than an empty chip.
            if (string.IsNullOrWhiteSpace(TrialOffer))
            {
                return null;
            }
            string text = TrialOffer.Trim();
            // The preamble match ignores case. For example, "Buy before the trial ends and get 1
            // year licence free." becomes "1 year licence free".
            if (text.StartsWith("Buy before the trial ends and get ", StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring("Buy before the trial ends and get ".Length);
            }
            // Only trailing dots and spaces are removed; an offer without the preamble is kept
            // whole apart from that.
            return text.TrimEnd('.', ' ');
        }
    }

    /// <summary>The code that prefixes the install's number series.</summary>
    public string? CustomerCode { get; init; }

    /// <summary>
    /// The domain supplied when a bare name is typed into the user-ID box.
    /// Null where the vertical carries none.
    /// </summary>
    public string? AccountDomain { get; init; }

    /// <summary>
    /// Typing a bare name into the combined sign-in box finishes it with the
    /// vertical's own domain, while anything already carrying an @ goes in
    /// untouched. Null domain: the text is returned as typed, trimmed.
    /// </summary>
    public string CompleteSignInName(string? typed) => CompleteSignInName(typed, AccountDomain);

    /// <summary>The same rule, against a domain the caller is holding.</summary>
    public static string CompleteSignInName(string? typed, string? domain)
    {
        string value = (typed ?? "").Trim();
        if (value.Length == 0 || value.Contains('@') || string.IsNullOrWhiteSpace(domain))
        {
            return value;
        }
        // The domain is trimmed here, but its case is kept as given.
        return value + "@" + domain.Trim();
    }

    /// <summary>The domains the seeded accounts carried before each vertical's own.</summary>
    public static readonly string[] EarlierDemoDomains = [ "best.local", "taltanex.local" ];

    /// <summary>
    /// The address moved to the current domain when it was typed against one
    /// of the earlier demo domains. Null where there is nothing to redirect.
    /// </summary>
    public static string? EarlierDemoAlias(string address, string? domain)
    {
        // Null input is treated as "". LastIndexOf means any earlier @ stays part of the local
        // name.
        string trimmed = (address ?? "").Trim();
        int at = trimmed.LastIndexOf('@');
        // at <= 0 covers both no @ at all and an address that starts with @, so there is no local
        // name to keep.
        if (at <= 0 || string.IsNullOrWhiteSpace(domain))
        {
            return null;
        }
        string typedDomain = trimmed.Substring(at + 1);
        // Only the listed demo domains are redirected, compared without regard to case; any other
        // domain returns null.
        if (!EarlierDemoDomains.Any(d => string.Equals(d, typedDomain, StringComparison.OrdinalIgnoreCase)))
        {
            return null;
        }
        // An address already on the current domain returns null, so callers try only one
        // alternative.
        if (string.Equals(typedDomain, domain.Trim(), StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }
        return trimmed.Substring(0, at) + "@" + domain.Trim();
    }

    /// <summary>
    /// This branding with a customer overlay laid over it: every value the
    /// overlay names wins, everything else is kept.
    /// </summary>
    public AppBranding WithOverlay(BrandingOverlay? overlay)
    {
        // A null overlay behaves exactly like an empty one, so this always returns a full copy.
        overlay ??= BrandingOverlay.Empty;
        // Only the fields read from the overlay below can be changed by a customer. The prefixes,
        // key ring, legacy folders, roles, culture and certificate always keep the vertical's own
        // values, so branding never separates an install from its data or cookies.
        return new AppBranding
        {
            Name = overlay.Name ?? Name,
            AccountDomain = overlay.AccountDomain ?? AccountDomain,
            Tagline = overlay.Tagline ?? Tagline,
            LogoUrl = overlay.LogoUrl ?? LogoUrl,
            MarkUrl = overlay.MarkUrl ?? MarkUrl,
            MarkGlyphUrl = overlay.MarkGlyphUrl ?? (overlay.MarkUrl == null ? MarkGlyphUrl : null),
            LockupComponent = overlay.Name == null && overlay.Tagline == null && overlay.MarkUrl == null ? LockupComponent : null,
            DataFolder = DataFolder ?? Name,
            LegacyDataFolder = LegacyDataFolder,
            DatabasePrefix = DatabasePrefix,
            LegacyDatabasePrefix = LegacyDatabasePrefix,
            KeyRingName = KeyRingName,
            HelpUrl = HelpUrl,
            DocumentsUrl = DocumentsUrl,
            ServiceName = ServiceName ?? Name,
            HttpsCertificateSubject = HttpsCertificateSubject,
            ExtraRoles = ExtraRoles,
            SeedUsers = SeedUsers ?? EffectiveSeedUsers,
            SeedPassword = SeedPassword,
            DefaultTheme = overlay.DefaultTheme ?? DefaultTheme,
            Culture = Culture,
            OpenBrowserOnStart = OpenBrowserOnStart,
            Developer = overlay.Developer ?? Developer,
            SupportPhone = overlay.SupportPhone ?? SupportPhone,
            SupportEmail = overlay.SupportEmail ?? SupportEmail,
            DemoRequestEmail = overlay.DemoRequestEmail ?? DemoRequestEmail,
            MailDefaults = overlay.MailDefaults ?? MailDefaults,
            TrialMsiUrl = overlay.TrialMsiUrl ?? TrialMsiUrl,
            DesktopAppUrl = overlay.DesktopAppUrl ?? DesktopAppUrl,
            AndroidAppUrl = overlay.AndroidAppUrl ?? AndroidAppUrl,
            TrialOffer = overlay.TrialOffer ?? TrialOffer,
            SalesEmail = overlay.SalesEmail ?? SalesEmail,
            CustomerCode = overlay.CustomerCode ?? CustomerCode
        };
    }
}
