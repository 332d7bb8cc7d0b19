using System.IO;
using System.Text.Json;
using Best.Core.Common;

namespace Best.Core.Branding;

/// <summary>
/// The customer-side identity overlay — <c>branding/branding.json</c> beside
/// the application, plus whatever image files it names inside the same
/// folder. Every key may be omitted, and an instance without the file is
/// the unbranded product.
/// </summary>
public sealed class BrandingOverlay
{
    /// <summary>The folder beside the application that holds the overlay.</summary>
    public const string FolderName = "branding";

    /// <summary>The file inside it.</summary>
    public const string FileName = "branding.json";

    /// <summary>The overlay of an install that has none.</summary>
    public static BrandingOverlay Empty { get; } = new();

    /// <summary>The company's own shell name — top bar, status box, login copy, browser tab.</summary>
    public string? Name { get; init; }

    /// <summary>The line printed under the name on the login card.</summary>
    public string? Tagline { get; init; }

    /// <summary>A freestanding company logo, shown full-size. Optional.</summary>
    public string? LogoUrl { get; init; }

    /// <summary>A small version of the company logo for the mark slots. Optional.</summary>
    public string? MarkUrl { get; init; }

    /// <summary>
    /// What to draw inside the mark rings instead of the default silhouette.
    /// Null keeps the silhouette.
    /// </summary>
    public string? MarkGlyphUrl { get; init; }

    /// <summary>The theme a browser starts with the first time it sees the install. Optional.</summary>
    public string? DefaultTheme { get; init; }

    /// <summary>The team that built this product, for the credit line. Optional.</summary>
    public string? Developer { get; init; }

    /// <summary>How a user reaches the team that built this product. Free text.</summary>
    public string? SupportPhone { get; init; }

    /// <summary>Where a user writes for support over email. Only when branding.json names one that looks like an address.</summary>
    public string? SupportEmail { get; init; }

    /// <summary>
    /// Where a Contact-us / request-a-demo message is sent. Only when
    /// branding.json names one that looks like an address.
    /// </summary>
    public string? DemoRequestEmail { get; init; }

    /// <summary>
    /// The outgoing mail server a fresh install starts with: host, port, whether the
    /// connection is encrypted, the account to sign in with, and the from address. Optional.
    /// </summary>
    public MailDefaults? MailDefaults { get; init; }

    /// <summary>
    /// Where the login page's Download button sends a user — the locked-trial .msi.
    /// Only an https address. Optional — no key means no Download button.
    /// </summary>
    public string? TrialMsiUrl { get; init; }

    /// <summary>
    /// Where the login page's main Download button sends a user on the desktop build.
    /// Only an https address. Optional.
    /// </summary>
    public string? DesktopAppUrl { get; init; }
    /// <summary>
    /// Where the login page's Android button sends a user. Only an https address.
    /// Optional — no key means no Android button.
    /// </summary>
    public string? AndroidAppUrl { get; init; }

    /// <summary>
    /// The vertical's upgrade pitch, shown greyed-out under the sign-in box.
    /// Optional — no key means no pitch at all.
    /// </summary>
    public string? TrialOffer { get; init; }

    /// <summary>An address for sales. Only when branding.json names one that looks like an address.</summary>
    public string? SalesEmail { get; init; }

    /// <summary>
    /// The install's customer code, used in its number series. Only when it
    /// passes <see cref="IsCustomerCode"/>.
    /// </summary>
    public string? CustomerCode { get; init; }

    /// <summary>
    /// "#rrggbb" for the mark rings. Optional; without it the ring artwork
    /// keeps the vertical's own colours.
    /// </summary>
    public string? BrandColor { get; init; }

    /// <summary>
    /// The mail domain shown at the right inside the user-ID box, and
    /// supplied when someone types a bare name. Optional.
    /// </summary>
    public string? AccountDomain { get; init; }

    /// <summary>The company block's non-empty string values, by key.</summary>
    public IReadOnlyDictionary<string, string> Company { get; init; } =
        new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    /// <summary>The overlay folder, when one exists (null when there is no overlay).</summary>
    public string? Folder { get; init; }

    /// <summary>True when a branding.json was found beside the application.</summary>
    public bool IsPresent { get; init; }

    /// <summary>Non-null when the file exists but could not be read.</summary>
    public string? Problem { get; init; }

    /// <summary>
    /// Reads the overlay beside the running application.
    /// </summary>
    public static BrandingOverlay LoadDefault()
        => Load(Path.Combine(AppContext.BaseDirectory, FolderName));

    /// <summary>
    /// Reads the overlay from a folder. Every failure mode is non-fatal: a
    /// missing folder or file gives the empty overlay, an unreadable file or
    /// bad JSON gives an overlay carrying only the problem.
    /// </summary>
    public static BrandingOverlay Load(string? folder)
    {
        // A null or blank folder means no overlay, not an error.
        if (string.IsNullOrWhiteSpace(folder))
        {
            return Empty;
        }

        string overlayFile = Path.Combine(folder!, FileName);
        string? json;
        try
        {
            // The existence check sits inside the try so that an access failure while probing
            // becomes a Problem instead of an exception.
            if (!File.Exists(overlayFile))
            {
                return Empty;
            }
            json = File.ReadAllText(overlayFile);
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            // Only I/O and access errors are caught here. The result has IsPresent false, so
            // FilePath returns nothing for it.
            return new BrandingOverlay { Problem = "branding.json could not be read: " + ex.Message };
        }

        try
        {
            using JsonDocument doc = JsonDocument.Parse(json, new JsonDocumentOptions
            {
                AllowTrailingCommas = true,
                CommentHandling = JsonCommentHandling.Skip
            });
            JsonElement root = doc.RootElement;
            // A top-level array or value is reported as a Problem, because the lookups below only
            // walk objects.
            if (root.ValueKind != JsonValueKind.Object)
            {
                return new BrandingOverlay { Problem = "branding.json is not a JSON object." };
            }

            Dictionary<string, string> company = new(StringComparer.OrdinalIgnoreCase);
            JsonElement? block = Find(root, "company");
            if (block != null && block.Value.ValueKind == JsonValueKind.Object)
            {
                foreach (JsonProperty item in block.Value.EnumerateObject())
                {
                    // Only non-blank string values are kept, trimmed. When a key repeats in a
                    // different case, the later value wins because the dictionary ignores case.
                    if (item.Value.ValueKind == JsonValueKind.String && !string.IsNullOrWhiteSpace(item.Value.GetString()))
                    {
                        company[item.Name] = item.Value.GetString()!.Trim();
                    }
                }
            }

            string? brand = Text(root, "brandColor");
            return new BrandingOverlay
            {
                Name = Text(root, "name"),
                Tagline = Text(root, "tagline"),
                LogoUrl = Text(root, "logoUrl"),
                MarkUrl = Text(root, "markUrl"),
                MarkGlyphUrl = Text(root, "markGlyphUrl"),
                DefaultTheme = Text(root, "defaultTheme"),
                Developer = Text(root, "developer"),
                SupportPhone = Find(root, "supportPhone") is { ValueKind: JsonValueKind.String } phone
                    ? phone.GetString()!.Trim() : null,
                SupportEmail = IsEmail(Text(root, "supportEmail")) ? Text(root, "supportEmail") : null,
                DemoRequestEmail = IsEmail(Text(root, "demoRequestEmail")) ? Text(root, "demoRequestEmail") : null,
                MailDefaults = ReadMailDefaults(root),
                TrialMsiUrl = IsHttpsUrl(Text(root, "trialMsiUrl")) ? Text(root, "trialMsiUrl") : null,
                DesktopAppUrl = IsHttpsUrl(Text(root, "desktopAppUrl")) ? Text(root, "desktopAppUrl") : null,
                AndroidAppUrl = IsHttpsUrl(Text(root, "androidAppUrl")) ? Text(root, "androidAppUrl") : null,
                TrialOffer = Text(root, "trialOffer"),
                SalesEmail = IsEmail(Text(root, "salesEmail")) ? Text(root, "salesEmail") : null,
                CustomerCode = IsCustomerCode(Text(root, "customerCode")) ? Text(root, "customerCode") : null,
                BrandColor = IsHtmlColor(brand) ? brand : null,
                AccountDomain = IsDomain(Text(root, "accountDomain")) ? Text(root, "accountDomain")!.ToLowerInvariant() : null,
                Company = company,
                Folder = folder,
                IsPresent = true
            };
        }
        catch (JsonException ex)
        {
            return new BrandingOverlay { Problem = "branding.json is not valid JSON: " + ex.Message };
        }
    }

    /// <summary>
    /// The same overlay with its company values replaced.
    /// </summary>
    public BrandingOverlay WithCompany(IReadOnlyDictionary<string, string> company)
        => new()
        {
            Name = Name,
            Tagline = Tagline,
            LogoUrl = LogoUrl,
            MarkUrl = MarkUrl,
            MarkGlyphUrl = MarkGlyphUrl,
            DefaultTheme = DefaultTheme,
            Developer = Developer,
            SupportPhone = SupportPhone,
            SupportEmail = SupportEmail,
            DemoRequestEmail = DemoRequestEmail,
            MailDefaults = MailDefaults,
            TrialMsiUrl = TrialMsiUrl,
            DesktopAppUrl = DesktopAppUrl,
            AndroidAppUrl = AndroidAppUrl,
            TrialOffer = TrialOffer,
            SalesEmail = SalesEmail,
            CustomerCode = CustomerCode,
            BrandColor = BrandColor,
            AccountDomain = AccountDomain,
            Company = company,
            Folder = Folder,
            IsPresent = IsPresent,
            Problem = Problem
        };

    /// <summary>A file named by the overlay, confined to the overlay's folder.</summary>
    public string? FilePath(string fileName)
    {
        // A name containing characters invalid in a file name, which include path separators, is
        // rejected, so it cannot point into a subfolder or a rooted path.
        if (!IsPresent || Folder == null || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
        {
            return null;
        }
        string path = Path.Combine(Folder, fileName);
        // A path is returned only when that file actually exists, so callers never get a path to
        // something that is absent.
        return File.Exists(path) ? path : null;
    }

    /// <summary>
    /// Keys are matched without regard to case, and the first match wins when a key appears more
    /// than once.
    /// </summary>
    private static JsonElement? Find(JsonElement element, string name)
    {
        foreach (JsonProperty item in element.EnumerateObject())
        {
            if (item.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
            {
                return item.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Non-strings, missing keys and whitespace-only strings all become null, and the rest are
    /// trimmed.
    /// </summary>
    private static string? Text(JsonElement element, string name)
    {
        JsonElement? value = Find(element, name);
        return value != null && value.Value.ValueKind == JsonValueKind.String && !string.IsNullOrWhiteSpace(value.Value.GetString())
            ? value.Value.GetString()!.Trim()
            : null;
    }

    /// <summary>
    /// The "mailDefaults" block, or nothing. Host must be present and contain no
    /// whitespace, or there is no block at all. Port falls back to the standard
    /// submission port, encryption defaults ON, and a missing account name or from
    /// address is just empty.
    /// </summary>
    private static MailDefaults? ReadMailDefaults(JsonElement root)
    {
        JsonElement? block = Find(root, "mailDefaults");
        if (block == null || block.Value.ValueKind != JsonValueKind.Object)
        {
            return null;
        }

        string? host = Text(block.Value, "host");
        // A host containing whitespace makes the whole block invalid, not just the host.
        if (string.IsNullOrWhiteSpace(host) || host!.Any(char.IsWhiteSpace))
        {
            return null;
        }

        JsonElement? port = Find(block.Value, "port");
        // A missing, non-numeric, fractional or out-of-range port falls back to 587. For example,
        // 0 or 70000 becomes 587.
        int portValue = port != null && port.Value.ValueKind == JsonValueKind.Number
            && port.Value.TryGetInt32(out int parsed) && parsed is > 0 and <= 65535 ? parsed : 587;

        JsonElement? useSsl = Find(block.Value, "useSsl");
        // Only a literal JSON false turns encryption off. The string "false", a missing key or any
        // other value leaves it on.
        bool useSslValue = !(useSsl != null && useSsl.Value.ValueKind == JsonValueKind.False);

        return new MailDefaults(host, portValue, useSslValue,
            Text(block.Value, "userName") ?? string.Empty,
            IsEmail(Text(block.Value, "fromAddress")) ? Text(block.Value, "fromAddress")! : string.Empty,
            Text(block.Value, "fromName") ?? string.Empty);
    }

    private static bool IsEmail(string? text)
    {
        if (text == null || text.Length <= 5 || text.Length > 150 || text.Any(char.IsWhiteSpace))
        {
            return false;
        }
        // There must be exactly one @ with text before it, and the part after it must contain a
        // dot that is neither first nor last.
        return text.Count(c => c == '@') == 1 && text.IndexOf('@') > 0
            && text[(text.IndexOf('@') + 1)..] is var domain && domain.Contains('.')
            && !domain.StartsWith('.') && !domain.EndsWith('.');
    }

    /// <summary>
    /// Two to thirty-one characters, starting with a letter or digit, made of
    /// lowercase ASCII letters, digits and dashes.
    /// </summary>
    public static bool IsCustomerCode(string? text)
    {
        // An uppercase first letter passes this check but then fails the lowercase rule below, so
        // "Ab" is rejected and "ab-1" is accepted.
        if (text == null || text.Length < 2 || text.Length > 31 || !char.IsAsciiLetterOrDigit(text[0]))
        {
            return false;
        }
        return text.All(c => char.IsAsciiDigit(c) || char.IsAsciiLetterLower(c) || c == '-');
    }

    private static bool IsHttpsUrl(string? text)
        => text != null && text.Length <= 500 && Uri.TryCreate(text.Replace("{version}", "0", StringComparison.Ordinal), UriKind.Absolute, out Uri? uri) && uri.Scheme == Uri.UriSchemeHttps;

    private static bool IsHtmlColor(string? text)
        => text != null && text.Length == 7 && text[0] == '#' && text.Skip(1).All(Uri.IsHexDigit);

    private static bool IsDomain(string? text)
    {
        // For example, "acme.com" passes, while "localhost", "a.-b.com" and "a..com" fail. Each
        // dot-separated label must have 1 to 63 ASCII letters, digits or inner dashes.
        if (text == null || text.Length <= 2 || text.Length > 253 || !text.Contains('.'))
        {
            return false;
        }
        return text.Split('.').All(label =>
            label.Length is > 0 and <= 63 && label[0] != '-' && label[^1] != '-'
            && label.All(c => char.IsAsciiLetterOrDigit(c) || c == '-'));
    }
}
