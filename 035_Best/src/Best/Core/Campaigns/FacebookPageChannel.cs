/*
 * Talks to a Facebook Page through the Graph API. Validate checks that a page id and an access
 * token are present. BuildTest and BuildPost turn a channel and its secrets into HTTP requests but
 * do not send them, so a caller sends each one and passes the response to the matching Read
 * method. ReadTestAsync and ReadPostAsync turn those responses into a SocialResult.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using Best.Core.Models;

namespace Best.Core.Campaigns;

/// <summary>The Facebook Page - graph.facebook.com, an access token in the query string, form-encoded.</summary>
public sealed class FacebookPageChannel : SocialChannelBase
{
    public const string Graph = "https://graph.facebook.com/v21.0/";

    public override SocialNetwork Kind => SocialNetwork.FacebookPage;
    public override IReadOnlyList<(string Secret, string Caption)> SecretFields =>
        [("AccessToken", "Page access token (long-lived)")];
    public override string AccountIdCaption => "Facebook Page id";

    public override string? Validate(CampaignChannel channel, SocialSecrets secrets, SocialPost? post)
    {
        if (string.IsNullOrWhiteSpace(channel.AccountId))
        {
            return "The Facebook Page id is missing.";
        }

        // Validation stops at the first missing value, so a channel missing both values reports
        // only the page id.
        return string.IsNullOrWhiteSpace(secrets.AccessToken) ? "The Page access token is missing." : null;
    }

    /// <summary>
    /// This is a GET on the page id with fields=id,name. The id is trimmed and escaped, so " 123 "
    /// becomes /123, and the token is escaped into the query string.
    /// </summary>
    public override HttpRequestMessage BuildTest(CampaignChannel channel, SocialSecrets secrets) =>
        new(HttpMethod.Get, Graph + Uri.EscapeDataString(channel.AccountId.Trim()) +
            "?fields=id,name&access_token=" + Uri.EscapeDataString(secrets.AccessToken));

    public override HttpRequestMessage BuildPost(CampaignChannel channel, SocialSecrets secrets, SocialPost post)
    {
        var fields = new Dictionary<string, string>
        {
            ["message"] = post.Text,
            ["access_token"] = secrets.AccessToken,
        };

        // Only null skips the link, so an empty Link string is still sent as link.
        if (post.Link is not null)
        {
            fields["link"] = post.Link;
        }

        return new(HttpMethod.Post, Graph + Uri.EscapeDataString(channel.AccountId.Trim()) + "/feed")
        {
            Content = new FormUrlEncodedContent(fields),
        };
    }

    public override async Task<SocialResult> ReadTestAsync(HttpResponseMessage response)
    {
        if (!response.IsSuccessStatusCode)
        {
            return SocialResult.Fail(await ErrorOf(response));
        }

        var json = await JsonOf(response);
        return SocialResult.Ok("OK - Page: " + Text(json, "name") + " (" + Text(json, "id") + ")");
    }

    /// <summary>
    /// On success the new post's id is read from the id field of the JSON body; any other status
    /// goes through ErrorOf.
    /// </summary>
    public override async Task<SocialResult> ReadPostAsync(HttpResponseMessage response) =>
        response.IsSuccessStatusCode
            ? SocialResult.Ok("Posted", Text(await JsonOf(response), "id"))
            : SocialResult.Fail(await ErrorOf(response));
}
