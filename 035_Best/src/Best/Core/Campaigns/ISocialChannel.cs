using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using Best.Core.Models;

namespace Best.Core.Campaigns;

/// <summary>The owner's publishing credentials for one network, as entered on
/// Settings. Each channel names only the fields it uses.</summary>
public sealed record SocialSecrets(
    [property: JsonPropertyName("accessToken")] string? AccessToken = null,
    [property: JsonPropertyName("accessTokenSecret")] string? AccessTokenSecret = null,
    [property: JsonPropertyName("apiKey")] string? ApiKey = null,
    [property: JsonPropertyName("apiSecret")] string? ApiSecret = null)
{
    /// <summary>
    /// One shared instance with every field null; IsEmpty is true for it.
    /// </summary>
    public static SocialSecrets Empty { get; } = new();

    /// <summary>True when every field is blank.</summary>
    public bool IsEmpty => string.IsNullOrWhiteSpace(AccessToken)
        && string.IsNullOrWhiteSpace(AccessTokenSecret)
        && string.IsNullOrWhiteSpace(ApiKey)
        && string.IsNullOrWhiteSpace(ApiSecret);

    /// <summary>Field-by-field overlay: non-blank values REPLACE this; blank leaves
    /// it. Cleared fields ride along as empty strings, and save-as-replace would
    /// silently empty a secret the form doesn't render.</summary>
    public SocialSecrets Merge(SocialSecrets typed) => new(
        string.IsNullOrWhiteSpace(typed.AccessToken) ? AccessToken : typed.AccessToken.Trim(),
        string.IsNullOrWhiteSpace(typed.AccessTokenSecret) ? AccessTokenSecret : typed.AccessTokenSecret.Trim(),
        string.IsNullOrWhiteSpace(typed.ApiKey) ? ApiKey : typed.ApiKey.Trim(),
        string.IsNullOrWhiteSpace(typed.ApiSecret) ? ApiSecret : typed.ApiSecret.Trim());

    /// <summary>The display mask: a fixed run of dots plus the last four characters
    /// (the last one for short values) — never the raw token.</summary>
    public static string Mask(string secret) => string.IsNullOrEmpty(secret) ? string.Empty
        : "••••••••" + (secret.Length > 4 ? secret[^4..] : secret[^1..]);
}

/// <summary>What one network's post carries — the same facts every surface shows,
/// already joined into readable text.</summary>
public sealed record SocialPost(string Text, string? Link, string? ImageUrl)
{
    /// <summary>The offer joined as headline, offer line, link — so the post and the
    /// instance notice say the SAME words.</summary>
    public static SocialPost From(CampaignOffer offer, string? siteBaseUrl)
    {
        var link = ResolveLink(offer.ButtonLink, siteBaseUrl);
        // Headline is trimmed without a null check, so the offer must carry one.
        var lines = new List<string> { offer.Headline.Trim() };
        if (!string.IsNullOrWhiteSpace(offer.OfferText)) lines.Add(offer.OfferText.Trim());
        if (link is not null) lines.Add(link);
        // Lines are joined with a bare newline, e.g. headline, offer line and link on three lines,
        // with blank parts left out.
        return new SocialPost(string.Join("\n", lines),
            link, string.IsNullOrWhiteSpace(offer.ImageUrl) ? null : offer.ImageUrl.Trim());
    }

    /// <summary>Resolve the campaign's button path against the instance's site URL for
    /// a CROSS-POST — a site path ("/request-demo") means nothing on another network.
    /// An absolute http(s) link is kept as it is.</summary>
    public static string? ResolveLink(string? buttonLink, string? siteBaseUrl)
    {
        if (string.IsNullOrWhiteSpace(buttonLink)) return null;
        // Only http and https pass as absolute; any other absolute scheme falls through and is
        // treated as a path.
        if (Uri.TryCreate(buttonLink, UriKind.Absolute, out var absolute)
            && (absolute.Scheme == Uri.UriSchemeHttps || absolute.Scheme == Uri.UriSchemeHttp))
            return absolute.ToString();
        // With no usable site URL a relative path gives no link at all rather than a bare path.
        if (string.IsNullOrWhiteSpace(siteBaseUrl)
            || !Uri.TryCreate(siteBaseUrl, UriKind.Absolute, out var @base))
            return null;
        // Resolved by Uri rules, so "/request-demo" against a base with a path replaces that path,
        // giving the site root plus "/request-demo".
        return new Uri(@base, buttonLink.Trim()).ToString();
    }
}

/// <summary>Outcome of one probe or publish. <see cref="RemoteId"/> is the
/// network's own id for the created post, when there is one.</summary>
public sealed record SocialResult(bool Succeeded, string Message, string? RemoteId = null)
{
    public static SocialResult Ok(string message, string? remoteId = null) => new(true, message, remoteId);
    public static SocialResult Fail(string message) => new(false, message);
}

/// <summary>One social network, as the owner's Settings sees it — what the
/// credentials are called, and how a post is BUILT. The channels construct
/// <see cref="System.Net.Http.HttpRequestMessage"/>, they never send it themselves.
///
/// Construction returns <c>null</c> when a required field is missing.</summary>
public interface ISocialChannel
{
    SocialNetwork Kind { get; }
    IReadOnlyList<(string Secret, string Caption)> SecretFields { get; }
    string AccountIdCaption { get; }

    string? Validate(CampaignChannel channel, SocialSecrets secrets, SocialPost post);
    HttpRequestMessage? BuildTest(CampaignChannel channel, SocialSecrets secrets);
    HttpRequestMessage? BuildPost(CampaignChannel channel, SocialSecrets secrets, SocialPost post);

    Task<SocialResult> ReadTestAsync(HttpResponseMessage response);
    Task<SocialResult> ReadPostAsync(HttpResponseMessage response);
}

/// <summary>Shared reading of a network's response: the error message THE NETWORK
/// SAID, not just the HTTP reason — the owner reads this.</summary>
public abstract class SocialChannelBase : ISocialChannel
{
    public abstract SocialNetwork Kind { get; }
    public abstract IReadOnlyList<(string Secret, string Caption)> SecretFields { get; }
    public abstract string AccountIdCaption { get; }

    public abstract string? Validate(CampaignChannel channel, SocialSecrets secrets, SocialPost post);
    public abstract HttpRequestMessage? BuildTest(CampaignChannel channel, SocialSecrets secrets);
    public abstract HttpRequestMessage? BuildPost(CampaignChannel channel, SocialSecrets secrets,
        SocialPost post);

    /// <summary>Read the network's response to a test or a post.</summary>
    public abstract Task<SocialResult> ReadTestAsync(HttpResponseMessage response);
    public abstract Task<SocialResult> ReadPostAsync(HttpResponseMessage response);

    protected static async Task<string?> ErrorOf(HttpResponseMessage response)
    {
        // The body is read as text whatever the status, so an empty body reaches the parser and
        // takes the non-JSON path.
        var body = await response.Content.ReadAsStringAsync();
        string? said = null;
        try
        {
            using var json = JsonDocument.Parse(body);
            if (json.RootElement.ValueKind == JsonValueKind.Object)
            {
                // {"error":{"message":"..."}}, {"message":..}, {"detail":"..."} or {"title":"..."}.
                if (json.RootElement.TryGetProperty("error", out var error)
                    && error.ValueKind == JsonValueKind.Object
                    && error.TryGetProperty("message", out var message))
                    said = message.GetString();
                else if (json.RootElement.TryGetProperty("message", out var m)) said = m.GetString();
                else if (json.RootElement.TryGetProperty("detail", out var d)) said = d.GetString();
                else if (json.RootElement.TryGetProperty("title", out var t)) said = t.GetString();
            }
        }
        catch (JsonException)
        {
            // Not JSON — the HTTP reason below is the whole story.
        }

        // The status code always leads, so the line still says something when the body gave no
        // message.
        var detail = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}"
            + (said is { Length: > 0 } ? " - " + said : string.Empty);
        // A dashboard error line, not a stack trace: long bodies are trimmed so one
        // screenful stays readable.
        return detail.Length > 400 ? detail[..400] : detail;
    }

    protected static async Task<JsonElement?> JsonOf(HttpResponseMessage response)
    {
        var body = await response.Content.ReadAsStringAsync();
        try
        {
            using var json = JsonDocument.Parse(body);
            // Clone is required because the document is disposed at the end of this block and an
            // element from it would be unusable.
            return json.RootElement.Clone();
        }
        catch (JsonException)
        {
            return null;
        }
    }

    protected static string? Text(JsonElement? element, string name)
    {
        if (element is not { ValueKind: JsonValueKind.Object } e
            || !e.TryGetProperty(name, out var value)) return null;
        // Non-string values such as numeric ids come back as their raw JSON text, e.g. 123 as
        // "123".
        return value.ValueKind == JsonValueKind.String ? value.GetString() : value.ToString();
    }
}
