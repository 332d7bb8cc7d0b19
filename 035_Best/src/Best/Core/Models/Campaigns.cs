using System.ComponentModel.DataAnnotations;
using Best.Core.Validation;

namespace Best.Core.Models;

/// <summary>
/// One social network account that campaign posts can be shared to, with its keys
/// entered on the Campaigns page (and stored encrypted in the database) instead of
/// server configuration. Each network's credentials live together in
/// <see cref="ProtectedSecrets"/>.
/// </summary>
public class CampaignChannel
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    /// <summary>Which network this account is.</summary>
    public SocialNetwork Kind { get; set; }

    /// <summary>
    /// Whether new campaign posts are shared here. Turning a channel off keeps its keys so
    /// it can be turned back on without re-entering them.
    /// </summary>
    public bool Enabled { get; set; }

    /// <summary>
    /// The account's identifier on the network. Public, not a secret.
    /// </summary>
    [StringLength(200)]
    public string AccountId { get; set; } = string.Empty;

    /// <summary>The channel's credentials, stored protected.</summary>
    public string? ProtectedSecrets { get; set; }

    /// <summary>
    /// Null until the channel is first saved from the Campaigns page.
    /// </summary>
    public DateTime? UpdatedUtc { get; set; }

    /// <summary>
    /// Who last saved the channel's settings.
    /// </summary>
    [StringLength(256)]
    public string? UpdatedBy { get; set; }

    /// <summary>What the last share on this channel said, as a plain-language result line.</summary>
    [StringLength(500)]
    public string? LastResult { get; set; }

    /// <summary>
    /// Null until the channel has shared something; it pairs with LastResult.
    /// </summary>
    public DateTime? LastResultUtc { get; set; }

    /// <summary>
    /// A shallow copy for the edit form. ProtectedSecrets is copied as the same protected text, so
    /// an unchanged copy saves the same keys back.
    /// </summary>
    public CampaignChannel Clone() => (CampaignChannel)MemberwiseClone();
}

/// <summary>One campaign post shared to one channel, with what the network said back.</summary>
public class CampaignPost
{
    /// <summary>
    /// One row per channel per share, so one campaign text shared to three networks gives three
    /// rows.
    /// </summary>
    public int Id { get; set; }

    /// <summary>The network the post was shared on.</summary>
    public SocialNetwork Channel { get; set; }

    /// <summary>What the admin typed for the campaign.</summary>
    [StringLength(1000)]
    public string Text { get; set; } = string.Empty;

    /// <summary>
    /// When the share was attempted, whether or not it succeeded.
    /// </summary>
    public DateTime PostedUtc { get; set; }

    /// <summary>
    /// Who shared the post.
    /// </summary>
    [StringLength(256)]
    public string? PostedBy { get; set; }

    /// <summary>Whether the network accepted the post.</summary>
    public bool Succeeded { get; set; }

    /// <summary>The network's identifier for the post, when the network returned one.</summary>
    [StringLength(200)]
    public string? RemotePostId { get; set; }

    /// <summary>Why it failed.</summary>
    [StringLength(500)]
    public string? Error { get; set; }
}

/// <summary>
/// The current special campaign offer shown on the landing page - a promotion, trial
/// discount or similar offer with a call-to-action button. Shown only while
/// <see cref="Enabled"/> and (if set) before <see cref="ValidUntil"/>.
/// </summary>
public class CampaignOffer
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    /// <summary>Show the offer on the landing page. Turning it off keeps the text for later.</summary>
    public bool Enabled { get; set; }

    /// <summary>The offer's headline.</summary>
    [Required(ErrorMessage = "The headline is required."), StringLength(200)]
    public string Headline { get; set; } = string.Empty;

    /// <summary>The offer's detail line (the discount, the trial length and so on).</summary>
    [StringLength(300)]
    public string OfferText { get; set; } = string.Empty;

    /// <summary>The call-to-action button's text.</summary>
    [StringLength(60)]
    public string ButtonText { get; set; } = "Request the trial";

    /// <summary>Where the button goes - a site path like /request-demo, or a full https:// address.</summary>
    [StringLength(300)]
    public string ButtonLink { get; set; } = "/request-demo";

    /// <summary>The sales e-mail address for the offer.</summary>
    [StringLength(254)]
    [OptionalEmail(ErrorMessage = "\"Sales e-mail\" is not a valid e-mail address (like sales@company.com).")]
    public string? SalesEmail { get; set; }

    /// <summary>Hide the offer on and after this time; blank keeps it until disabled.</summary>
    public DateTime? ValidUntil { get; set; }

    /// <summary>A picture to show beside the offer - a site path or a full https:// address.</summary>
    [StringLength(500)]
    public string? ImageUrl { get; set; }

    /// <summary>Who sees the offer.</summary>
    public CampaignAudience ShowTo { get; set; }

    /// <summary>When the admin last saved the offer.</summary>
    public DateTime UpdatedUtc { get; set; }

    /// <summary>
    /// Whether saving the offer posts it to every enabled channel automatically.
    /// </summary>
    public bool AutoPost { get; set; }

    /// <summary>The offer as one line: the headline, then the detail.</summary>
    public string Text => string.IsNullOrWhiteSpace(OfferText)
        ? Headline.Trim()
        : $"{Headline.Trim()} - {OfferText.Trim()}";

    /// <summary>
    /// A shallow copy for the edit form, so cancelling leaves the stored offer untouched.
    /// </summary>
    public CampaignOffer Clone() => (CampaignOffer)MemberwiseClone();
}
