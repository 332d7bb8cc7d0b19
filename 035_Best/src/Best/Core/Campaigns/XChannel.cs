/*
 * Posts to X through its v2 API and signs each request with OAuth 1.0a user credentials. Validate
 * requires all four secrets. BuildTest and BuildPost first create the request, then have
 * OAuth1.Header sign its method and URI into the Authorization header, so the signature covers the
 * final URI. The JSON body of a tweet is left out of the signature. Both Read methods unwrap the
 * data object of the response: the test reads the username and the post reads the id.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Best.Core.Models;

namespace Best.Core.Campaigns;

/// <summary>
/// X (Twitter) - api.x.com/2/tweets with OAuth 1.0a user tokens. v2 takes the tweet as
/// JSON body; the signature covers the URL only, never the body.
/// </summary>
public sealed class XChannel : SocialChannelBase
{
    public const string Api = "https://api.x.com/2/";

    public override SocialNetwork Kind => SocialNetwork.X;
    public override IReadOnlyList<(string Secret, string Caption)> SecretFields =>
    [
        ("ApiKey", "API key (consumer key)"),
        ("ApiSecret", "API key secret"),
        ("AccessToken", "Access token"),
        ("AccessTokenSecret", "Access token secret"),
    ];
    /// <summary>
    /// Neither builder here reads the channel's account id; the four secrets alone decide which
    /// account is used.
    /// </summary>
    public override string AccountIdCaption => "Account (for your reference only - the tokens decide)";

    public override string? Validate(CampaignChannel channel, SocialSecrets secrets, SocialPost? post) =>
        string.IsNullOrWhiteSpace(secrets.ApiKey) || string.IsNullOrWhiteSpace(secrets.ApiSecret)
            || string.IsNullOrWhiteSpace(secrets.AccessToken) || string.IsNullOrWhiteSpace(secrets.AccessTokenSecret)
            ? "X needs all four values: API key, API key secret, access token and access token secret."
            : null;

    public override HttpRequestMessage BuildTest(CampaignChannel channel, SocialSecrets secrets)
    {
        var request = new HttpRequestMessage(HttpMethod.Get, Api + "users/me");
        request.Headers.Authorization = OAuth1.Header(request.Method, request.RequestUri!, secrets);
        return request;
    }

    public override HttpRequestMessage BuildPost(CampaignChannel channel, SocialSecrets secrets, SocialPost post)
    {
        var request = new HttpRequestMessage(HttpMethod.Post, Api + "tweets")
        {
            Content = JsonContent.Create(new { text = post.Text }),
        };
        request.Headers.Authorization = OAuth1.Header(request.Method, request.RequestUri!, secrets);
        return request;
    }

    public override async Task<SocialResult> ReadTestAsync(HttpResponseMessage response)
    {
        if (!response.IsSuccessStatusCode)
        {
            return SocialResult.Fail(await ErrorOf(response));
        }

        var json = await JsonOf(response);
        var user = json is { ValueKind: JsonValueKind.Object } element && element.TryGetProperty("data", out var data) ? (JsonElement?)data : null;
        return SocialResult.Ok("OK - X: @" + Text(user, "username"));
    }

    public override async Task<SocialResult> ReadPostAsync(HttpResponseMessage response)
    {
        if (!response.IsSuccessStatusCode)
        {
            return SocialResult.Fail(await ErrorOf(response));
        }

        var json = await JsonOf(response);
        var data = json is { ValueKind: JsonValueKind.Object } element && element.TryGetProperty("data", out var value) ? (JsonElement?)value : null;
        return SocialResult.Ok("Posted", Text(data, "id"));
    }

    // OAuth 1.0a, header style: sign the method, the url and every oauth and query-string
    // parameter with the two secrets, then put it all in one Authorization header.
    public static class OAuth1
    {
        /// <summary>
        /// Passing a nonce and a timestamp fixes them, so the same inputs give the same header.
        /// When they are left null, each call draws 16 random bytes as 32 lowercase hex characters
        /// and uses the current Unix time in seconds.
        /// </summary>
        public static System.Net.Http.Headers.AuthenticationHeaderValue Header(
            HttpMethod method, Uri url, SocialSecrets secrets,
            string? nonce = null, string? timestamp = null)
        {
            // The ordinal SortedDictionary keeps the keys in byte order, and the normalized
            // parameter string built below depends on that order.
            var parameters = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                ["oauth_consumer_key"] = secrets.ApiKey!,
                ["oauth_nonce"] = nonce ?? Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant(),
                ["oauth_signature_method"] = "HMAC-SHA1",
                ["oauth_timestamp"] = timestamp ?? DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(System.Globalization.CultureInfo.InvariantCulture),
                ["oauth_token"] = secrets.AccessToken!,
                ["oauth_version"] = "1.0",
            };

            // Any query-string params on the url must be signed too.
            var query = url.Query.TrimStart('?');
            if (query.Length > 0)
            {
                // Each pair is split on its first '=' and unescaped, so "?a=1&b" adds a="1" and
                // b="". A repeated key keeps its last value, and a query key that matches an oauth
                // parameter replaces that parameter.
                foreach (var pair in query.Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    var kv = pair.Split('=', 2);
                    parameters[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : string.Empty;
                }
            }

            // The base URL leaves out the query, because the query's parameters are already in the
            // sorted list.
            var baseUrl = url.Scheme + "://" + url.Host + url.AbsolutePath;
            var normalized = string.Join("&", parameters.Select(p => Encode(p.Key) + "=" + Encode(p.Value)));
            // The method is upper-cased, then the base URL and the joined parameters are each
            // encoded again, giving METHOD&url&params.
            var signatureBase = $"{method.Method.ToUpperInvariant()}&{Encode(baseUrl)}&{Encode(normalized)}";
            var signingKey = Encode(secrets.ApiSecret!) + "&" + Encode(secrets.AccessTokenSecret!);
            // The HMAC key is the two encoded secrets joined by '&'. The signature is the Base64
            // of HMAC-SHA1 over the ASCII bytes of the signature base.
            var signature = Convert.ToBase64String(HMACSHA1.HashData(Encoding.ASCII.GetBytes(signingKey), Encoding.ASCII.GetBytes(signatureBase)));

            // Only the oauth_ parameters and the signature go into the header, sorted by key.
            // Query parameters are signed but stay on the URL. The result reads like
            // oauth_consumer_key="…", oauth_nonce="…", and so on.
            var oauthParams = parameters
                .Where(p => p.Key.StartsWith("oauth_", StringComparison.Ordinal))
                .Append(new KeyValuePair<string, string>("oauth_signature", signature))
                .OrderBy(p => p.Key, StringComparer.Ordinal)
                .Select(p => Encode(p.Key) + "=\"" + Encode(p.Value) + "\"");

            return new("OAuth", string.Join(", ", oauthParams));
        }

        /// <summary>
        /// EscapeDataString leaves only letters, digits and -._~ unescaped, so a space becomes %20.
        /// The second encoding pass in the signature base then turns that % into %25.
        /// </summary>
        public static string Encode(string value) => Uri.EscapeDataString(value);
    }
}
