/*
 * Publishes a picture to an Instagram Business account through the Graph API in two requests.
 * BuildPost makes a media container from the image url and caption. ReadPostAsync hands back the
 * container's id, which is the creationId that BuildPublish sends to media_publish. Validate,
 * BuildTest and ReadTestAsync follow the same build-then-read pattern, and the test reads the
 * account's username and id.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using Best.Core.Models;

namespace Best.Core.Campaigns;

/// <summary>
/// Instagram - the Graph API two-step: make a media container with an image url and the
/// caption, then publish it. It posts a picture - there is no text-only post - so this
/// needs the campaign's image url.
/// </summary>
public sealed class InstagramChannel : SocialChannelBase
{
    public override SocialNetwork Kind => SocialNetwork.Instagram;
    public override IReadOnlyList<(string Secret, string Caption)> SecretFields =>
        [("AccessToken", "Access token (long-lived, same Meta app)")];
    public override string AccountIdCaption => "Instagram Business account id";

    public override string? Validate(CampaignChannel channel, SocialSecrets secrets, SocialPost? post)
    {
        if (string.IsNullOrWhiteSpace(channel.AccountId))
        {
            return "The Instagram Business account id is missing.";
        }

        if (string.IsNullOrWhiteSpace(secrets.AccessToken))
        {
            return "The access token is missing.";
        }

        // The image check runs only when a post is given. A connection test with a null post
        // therefore passes with just the id and the token.
        return post is not null && string.IsNullOrWhiteSpace(post.ImageUrl)
            ? "Instagram needs an image: set the campaign's image URL (a public https picture)."
            : null;
    }

    public override HttpRequestMessage BuildTest(CampaignChannel channel, SocialSecrets secrets) =>
        new(HttpMethod.Get, "https://graph.facebook.com/v21.0/" + Uri.EscapeDataString(channel.AccountId.Trim()) +
            "?fields=id,username&access_token=" + Uri.EscapeDataString(secrets.AccessToken));

    /// <summary>Step 1 of 2 - make the container; it is then published with <see cref="BuildPublish"/>.</summary>
    public override HttpRequestMessage BuildPost(CampaignChannel channel, SocialSecrets secrets, SocialPost post) =>
        new(HttpMethod.Post, "https://graph.facebook.com/v21.0/" + Uri.EscapeDataString(channel.AccountId.Trim()) + "/media")
        {
            // The null-forgiving ImageUrl is not checked here; a blank image url is turned away
            // only by Validate.
            Content = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["image_url"] = post.ImageUrl!,
                ["caption"] = post.Text,
                ["access_token"] = secrets.AccessToken,
            }),
        };

    public HttpRequestMessage BuildPublish(CampaignChannel channel, SocialSecrets secrets,
        string creationId) =>
        new(HttpMethod.Post, "https://graph.facebook.com/v21.0/" +
            Uri.EscapeDataString(channel.AccountId.Trim()) + "/media_publish")
        {
            // The publish names its container by creation_id, the id read from the step-one
            // response.
            Content = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["creation_id"] = creationId,
                ["access_token"] = secrets.AccessToken,
            }),
        };

    public override async Task<SocialResult> ReadTestAsync(HttpResponseMessage response)
    {
        if (!response.IsSuccessStatusCode)
        {
            return SocialResult.Fail(await ErrorOf(response));
        }

        var json = await JsonOf(response);
        return SocialResult.Ok("OK - Instagram: @" + Text(json, "username") + " (" + Text(json, "id") + ")");
    }

    /// <summary>
    /// Success here means only that the container exists. The returned id belongs to the container,
    /// not to a published post, and it still has to go through BuildPublish.
    /// </summary>
    public override async Task<SocialResult> ReadPostAsync(HttpResponseMessage response) =>
        response.IsSuccessStatusCode
            ? SocialResult.Ok("Media container made", Text(await JsonOf(response), "id"))
            : SocialResult.Fail(await ErrorOf(response));
}
