/*
 * Posts to a LinkedIn organisation page through the REST API. Validate checks for an organisation
 * id and an access token. Request gives each call a bearer token and the two version headers, and
 * BuildTest and BuildPost use it to fetch the organisation or to create a public feed post. The
 * organisation id may be typed bare or as a full urn, and OrganisationId reduces it to the bare
 * part for both requests. ReadPostAsync takes the new post's id from a response header.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using Best.Core.Models;

namespace Best.Core.Campaigns;

/// <summary>
/// LinkedIn - the Posts api at api.linkedin.com/rest/posts with a bearer token and the
/// versioning headers it demands. Needs w_organization_social for a company page.
/// </summary>
public sealed class LinkedInChannel : SocialChannelBase
{
    public const string Api = "https://api.linkedin.com/rest/";
    public const string Version = "202409";

    public override SocialNetwork Kind => SocialNetwork.LinkedIn;
    public override IReadOnlyList<(string Secret, string Caption)> SecretFields =>
        [("AccessToken", "Access token (member token with w_organization_social)")];
    public override string AccountIdCaption => "Organisation id (the number in urn:li:organization:N)";

    public override string? Validate(CampaignChannel channel, SocialSecrets secrets, SocialPost? post)
    {
        if (string.IsNullOrWhiteSpace(channel.AccountId))
        {
            return "The organisation id is missing.";
        }

        return string.IsNullOrWhiteSpace(secrets.AccessToken) ? "The access token is missing." : null;
    }

    /// <summary>
    /// Trims the value, then removes the urn prefix in any letter case, so "
    /// urn:li:organization:12345 " and "12345" both give "12345". Any other text around the number
    /// stays as typed.
    /// </summary>
    private static string OrganisationId(CampaignChannel channel) =>
        channel.AccountId.Trim().Replace("urn:li:organization:", string.Empty, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Both builders go through here, so the test and the post carry the same Authorization,
    /// LinkedIn-Version and X-Restli-Protocol-Version headers.
    /// </summary>
    private static HttpRequestMessage Request(HttpMethod method, string url, SocialSecrets secrets)
    {
        var request = new HttpRequestMessage(method, url);
        request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", secrets.AccessToken);
        request.Headers.Add("LinkedIn-Version", Version);
        request.Headers.Add("X-Restli-Protocol-Version", "2.0.0");
        return request;
    }

    public override HttpRequestMessage BuildTest(CampaignChannel channel, SocialSecrets secrets) =>
        Request(HttpMethod.Get, Api + "organizations/" + Uri.EscapeDataString(OrganisationId(channel)), secrets);

    public override HttpRequestMessage BuildPost(CampaignChannel channel, SocialSecrets secrets, SocialPost post)
    {
        var request = Request(HttpMethod.Post, Api + "posts", secrets);
        // The author field puts the urn prefix back on the bare id, so an id typed as a full urn
        // is not prefixed twice.
        request.Content = JsonContent.Create(new
        {
            author = "urn:li:organization:" + OrganisationId(channel),
            commentary = post.Text,
            visibility = "PUBLIC",
            distribution = new { feedDistribution = "MAIN_FEED", targetEntities = Array.Empty<object>(), thirdPartyDistributionChannels = Array.Empty<object>() },
            lifecycleState = "PUBLISHED",
            isReshareDisabledByAuthor = false,
        });
        return request;
    }

    public override async Task<SocialResult> ReadTestAsync(HttpResponseMessage response)
    {
        if (!response.IsSuccessStatusCode)
        {
            return SocialResult.Fail(await ErrorOf(response));
        }

        var json = await JsonOf(response);
        // Falls back to the id when localizedName comes back null.
        return SocialResult.Ok("OK - LinkedIn page: " + (Text(json, "localizedName") ?? Text(json, "id")));
    }

    public override async Task<SocialResult> ReadPostAsync(HttpResponseMessage response)
    {
        if (!response.IsSuccessStatusCode)
        {
            return SocialResult.Fail(await ErrorOf(response));
        }

        // LinkedIn gives the new post's id back on the x-restli-id header, not the body.
        var id = response.Headers.TryGetValues("x-restli-id", out var values) ? values.FirstOrDefault() : null;
        // When the x-restli-id header is absent, the post still counts as posted, with a null id.
        return SocialResult.Ok("Posted", id);
    }
}
