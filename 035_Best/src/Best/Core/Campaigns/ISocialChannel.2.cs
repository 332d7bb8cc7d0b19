namespace Best.Core.Campaigns;

using System.Net.Http;
using Best.Core.Models;

/// <summary>
/// What a social-posting destination has to know how to do - build the requests, read the answers,
/// name what it keeps in its secrets blob.
/// </summary>
/// <remarks>
/// The split is the testing seam: request construction is pure and read parsing takes a response,
/// so neither needs a live platform. <see cref="SecretFields"/> names what each platform asks for.
/// </remarks>
public interface ISocialChannel
{
    /// <summary>The network this channel talks to.</summary>
    SocialNetwork Kind { get; }

    /// <summary>
    /// What a destination of this network keeps in its secrets blob, as ordered
    /// <c>(key, label)</c> pairs - what the channel page renders, in the order they are named for
    /// whoever pastes them.
    /// </summary>
    IReadOnlyList<(string Key, string Label)> SecretFields { get; }

    /// <summary>The label of the identifier this network posts to (a Facebook page id, an Instagram business account id).</summary>
    string AccountIdCaption { get; }

    /// <summary>
    /// Null when the destination is ready to post - every secret present and the identifier shaped as the
    /// network requires - or a message naming what is missing.
    /// </summary>
    string? Validate(CampaignChannel channel, SocialSecrets secrets, SocialPost post);

    /// <summary>The request that proves the destination works - fetching the account, posting nothing.</summary>
    HttpRequestMessage BuildTest(CampaignChannel channel, SocialSecrets secrets);

    /// <summary>The request that publishes <paramref name="post"/>.</summary>
    HttpRequestMessage BuildPost(CampaignChannel channel, SocialSecrets secrets, SocialPost post);

    /// <summary>The account the credentials reach, read from <see cref="BuildTest"/>'s answer.</summary>
    Task<SocialResult> ReadTestAsync(HttpResponseMessage response);

    /// <summary>The outcome a <see cref="BuildPost"/> answer carries.</summary>
    Task<SocialResult> ReadPostAsync(HttpResponseMessage response);
}
