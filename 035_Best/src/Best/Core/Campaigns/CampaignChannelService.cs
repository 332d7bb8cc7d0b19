using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using Best.Core.Data;
using Best.Core.Hosting;
using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Best.Core.Campaigns;

/// <summary>
/// The network connections behind the campaign posters.
///
/// One service, not one per network: callers do not care which network they are talking to, only
/// whether it is connected, what it said, and that the message went. How each network is asked is
/// the business of its <see cref="ISocialChannel"/>.
///
/// The credentials rest in the database protected with the data-protection key ring, under a
/// purpose built per tenant (TenantNames.Purpose).
///
/// Sending is bounded: one HttpClient for the service; each call carries its own timeout; a
/// network that answers slowly costs that network's send and nothing else's.
/// </summary>
public sealed class CampaignChannelService
{
    /// <summary>
    /// The limit for each single HTTP call; Instagram's two calls get it twice over.
    /// </summary>
    public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Prefix on results that failed validation before any call, to tell them apart from a
    /// network's own answer.
    /// </summary>
    public const string NotConfigured = "Not configured - ";

    private readonly IDbContextFactory<CoreDbContext> dbFactory;
    private readonly IDataProtectionProvider protection;
    private readonly TimeProvider time;
    private readonly ILogger<CampaignChannelService>? logger;
    private readonly IConfiguration? configuration;
    private readonly HttpClient client;
    private readonly Dictionary<SocialNetwork, ISocialChannel> apis;

    public CampaignChannelService(
        IDbContextFactory<CoreDbContext> dbFactory, IDataProtectionProvider protection,
        IEnumerable<ISocialChannel> channels, TimeProvider time,
        ILogger<CampaignChannelService>? logger = null, HttpClient? http = null,
        IConfiguration? configuration = null)
    {
        this.dbFactory = dbFactory;
        this.protection = protection;
        this.time = time;
        this.logger = logger;
        this.configuration = configuration;
        // A recycled connection lifetime keeps a long-lived client picking up DNS changes; a
        // supplied client is used as given.
        this.client = http ?? new HttpClient(new SocketsHttpHandler { PooledConnectionLifetime = TimeSpan.FromMinutes(10) });
        // ToDictionary throws on two channels with the same Kind, so each network is registered
        // once.
        this.apis = channels.ToDictionary(c => c.Kind);
    }

    public bool Locked => SecretConfig.IsLocked(configuration);

    /// <summary>Keyed per tenant: one site's row cannot be opened at another.</summary>
    private IDataProtector Protector => protection.CreateProtector(TenantNames.Purpose("PrinoNor.CampaignChannels"));

    /// <summary>Every channel the server supports, whether or not it is connected, ordered by kind.</summary>
    public IReadOnlyList<ISocialChannel> Channels => apis.Values.OrderBy(c => c.Kind).ToList();

    /// <summary>
    /// Throws for a kind with no registered channel; PostToAsync checks with TryGetValue instead.
    /// </summary>
    public ISocialChannel Api(SocialNetwork kind) => apis[kind];

    /// <summary>
    /// Empty secrets store as null rather than a protected blob, which Unprotect reads back as
    /// Empty.
    /// </summary>
    public string? Protect(SocialSecrets secrets) =>
        secrets.IsEmpty ? null : Protector.Protect(JsonSerializer.Serialize(secrets));

    /// <summary>A secret that no longer opens (another data-protection key ring) reads as none set.</summary>
    public SocialSecrets Unprotect(string? protectedSecrets)
    {
        if (string.IsNullOrEmpty(protectedSecrets)) return SocialSecrets.Empty;
        try
        {
            return JsonSerializer.Deserialize<SocialSecrets>(Protector.Unprotect(protectedSecrets)) ?? SocialSecrets.Empty;
        }
        catch (Exception ex) when (ex is CryptographicException or JsonException)
        {
            // The exception is not passed to the log, so nothing of the payload reaches it.
            logger?.LogWarning("A channel's stored credentials could not be opened (another data-protection key ring?); enter them again.");
            return SocialSecrets.Empty;
        }
    }

    public static IReadOnlyDictionary<string, string?> Masked(SocialSecrets secrets) =>
        new Dictionary<string, string?>
        {
            [nameof(SocialSecrets.AccessToken)] = SocialSecrets.Mask(secrets.AccessToken),
            [nameof(SocialSecrets.AccessTokenSecret)] = SocialSecrets.Mask(secrets.AccessTokenSecret),
            [nameof(SocialSecrets.ApiKey)] = SocialSecrets.Mask(secrets.ApiKey),
            [nameof(SocialSecrets.ApiSecret)] = SocialSecrets.Mask(secrets.ApiSecret)
        };

    public async Task<List<CampaignChannelView>> GetAllAsync()
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        var rows = await db.CampaignChannels.AsNoTracking().ToListAsync();

        return Channels.Select(api =>
        {
            // A network with no row is still listed, as an unsaved blank.
            var row = rows.FirstOrDefault(r => r.Kind == api.Kind) ?? new CampaignChannel { Kind = api.Kind };
            var secrets = Unprotect(row.ProtectedSecrets);
            // The row is cloned before its secret is cleared, so the loaded row itself keeps its
            // stored secret.
            var copy = row.Clone();
            copy.ProtectedSecrets = null;
            return new CampaignChannelView(copy, Masked(secrets), !secrets.IsEmpty);
        }).ToList();
    }

    /// <summary>
    /// Save one network's row. A secret is changed only when one is typed into the form: an empty box
    /// keeps whatever is stored, so an edit of the account cannot wipe a token the page never showed.
    /// <paramref name="clearSecrets"/> is the deliberate erase.
    /// </summary>
    public async Task SaveAsync(CampaignChannel edited, SocialSecrets typed, string by, bool clearSecrets = false)
    {
        // When the site's configuration is locked, nothing is written.
        if (Locked) throw new InvalidOperationException("The campaign channels are fixed on this site and cannot be changed here.");

        await using var db = await dbFactory.CreateDbContextAsync();
        var row = await db.CampaignChannels.FirstOrDefaultAsync(c => c.Kind == edited.Kind);
        if (row is null)
        {
            row = new CampaignChannel { Kind = edited.Kind };
            db.CampaignChannels.Add(row);
        }

        var existing = Unprotect(row.ProtectedSecrets);
        // Merge takes only the fields typed in; clearSecrets drops everything, including untyped
        // ones.
        var secrets = clearSecrets ? SocialSecrets.Empty : existing.Merge(typed);
        // The comparison is made on the opened secrets, not the protected text, which can differ
        // between two protections of the same value.
        var authChanged = !existing.Equals(secrets);

        row.Enabled = edited.Enabled;
        row.AccountId = (edited.AccountId ?? string.Empty).Trim();
        // Written back each save even if unchanged; the stamp below moves only on a real change.
        row.ProtectedSecrets = Protect(secrets);
        if (authChanged)
        {
            // Only a change of the credentials moves the stamp: a re-saved page does not.
            row.UpdatedUtc = time.GetUtcNow().UtcDateTime;
            row.UpdatedBy = by;
            logger?.LogInformation("Campaign channel {Channel}: credentials {Action} by {User}.",
                row.Kind, clearSecrets ? "cleared" : "changed", by ?? "?");
        }

        await db.SaveChangesAsync();
    }

    /// <summary>A round trip that makes no post, for a connection test.</summary>
    public async Task<SocialResult> TestAsync(SocialNetwork kind)
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        var row = await db.CampaignChannels.FirstOrDefaultAsync(c => c.Kind == kind) ?? new CampaignChannel { Kind = kind };
        var api = Api(kind);
        var secrets = Unprotect(row.ProtectedSecrets);

        // A null post asks for a check of the credentials alone.
        var reason = api.Validate(row, secrets, post: null);
        var result = reason is null
            ? await SendAsync(api.BuildTest(row, secrets), api.ReadTestAsync)
            : SocialResult.Fail(NotConfigured + reason);

        // An unsaved row (Id 0) is not created just to hold a test result.
        if (row.Id != 0)
        {
            row.LastResult = result.Message;
            row.LastResultUtc = time.GetUtcNow().UtcDateTime;
            await db.SaveChangesAsync();
        }
        return result;
    }

    /// <summary>
    /// Send the approved wording to every enabled channel. One network failing does not stop the
    /// rest: which network said what is returned to the caller and logged per post.
    /// </summary>
    public async Task<List<ChannelPostOutcome>> PostAsync(CampaignOffer offer, string? siteBaseUrl, string by)
    {
        var post = SocialPost.From(offer, siteBaseUrl);
        var outcomes = new List<ChannelPostOutcome>();

        await using var db = await dbFactory.CreateDbContextAsync();
        // Ordered by kind so outcomes and log rows come in a stable order.
        var rows = await db.CampaignChannels.Where(c => c.Enabled).OrderBy(c => c.Kind).ToListAsync();

        foreach (var row in rows)
        {
            // Each network's call is awaited in turn; a slow one delays the later ones by up to
            // its timeout but does not fail them.
            var result = await PostToAsync(row, post);
            db.CampaignPosts.Add(new CampaignPost
            {
                Channel = row.Kind,
                PostedUtc = time.GetUtcNow().UtcDateTime,
                PostedBy = by,
                Text = post.Text.Length > 1000 ? post.Text[..1000] : post.Text,
                Succeeded = result.Succeeded,
                RemotePostId = result.RemoteId,
                Error = result.Succeeded ? null : result.Message
            });
            row.LastResult = result.Message;
            row.LastResultUtc = time.GetUtcNow().UtcDateTime;
            outcomes.Add(new ChannelPostOutcome(row.Kind, result));
        }

        // Log rows and last results for all networks are saved together after every send has
        // finished.
        await db.SaveChangesAsync();
        return outcomes;
    }

    /// <summary>
    /// One network's post. Instagram's is two calls - a container, then the publish of it - so its
    /// channel is asked for both and this is the only place that knows the order.
    /// </summary>
    private async Task<SocialResult> PostToAsync(CampaignChannel row, SocialPost post)
    {
        // A row can exist for a network whose channel is no longer registered; it is reported, not
        // thrown.
        if (!apis.TryGetValue(row.Kind, out var api)) return SocialResult.Fail("This network is not supported by this version.");
        var secrets = Unprotect(row.ProtectedSecrets);
        var reason = api.Validate(row, secrets, post);
        if (reason is not null) return SocialResult.Fail(NotConfigured + reason);

        var result = await SendAsync(api.BuildPost(row, secrets, post), api.ReadPostAsync);
        if (result.Succeeded && api is InstagramChannel instagram)
        {
            // The publish call needs the container id; a success without one cannot continue.
            if (string.IsNullOrEmpty(result.RemoteId)) return SocialResult.Fail("Instagram did not return a media container id.");
            // Replaces the container result, so the returned id is the published post's, when the
            // answer carries one.
            result = await SendAsync(instagram.BuildPublish(row, secrets, result.RemoteId), async response =>
                response.IsSuccessStatusCode
                    ? SocialResult.Ok("Posted", ReadId(await response.Content.ReadAsStringAsync()))
                    : SocialResult.Fail($"HTTP {(int)response.StatusCode} while publishing the Instagram post."));
        }
        return result;
    }

    private static string? ReadId(string json)
    {
        try
        {
            using var doc = JsonDocument.Parse(json);
            // id.ToString() returns the raw text for a number as well as a string.
            return doc.RootElement.TryGetProperty("id", out var id) ? id.ToString() : null;
        }
        catch (JsonException) { return null; }
    }

    private async Task<SocialResult> SendAsync(
        HttpRequestMessage request, Func<HttpResponseMessage, Task<SocialResult>> read)
    {
        try
        {
            // Covers the send and the reading of the answer, since read runs inside the same try.
            using var cancel = new CancellationTokenSource(Timeout);
            using var response = await client.SendAsync(request, cancel.Token).ConfigureAwait(false);
            return await read(response).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
            return SocialResult.Fail($"No answer within {Timeout.TotalSeconds:0} seconds.");
        }
        catch (HttpRequestException ex)
        {
            return SocialResult.Fail("The network call failed: " + ex.Message);
        }
        finally { request.Dispose(); }
    }

    /// <summary>The site's own log of what it sent.</summary>
    public async Task<List<CampaignPost>> RecentPostsAsync(int count = 20)
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        // Id breaks ties between posts stamped with the same time.
        return await db.CampaignPosts.AsNoTracking().OrderByDescending(p => p.PostedUtc).ThenByDescending(p => p.Id).Take(count).ToListAsync();
    }
}

/// <summary>A channel as a page shows it: the row without its stored secret, the masked secrets, and whether any are set.</summary>
public sealed record CampaignChannelView(
    CampaignChannel Channel,
    IReadOnlyDictionary<string, string?> MaskedSecrets,
    bool HasSecrets);

public sealed record ChannelPostOutcome(SocialNetwork Channel, SocialResult Result);
