/*
 * Carries a single settable Dismissed flag, false until something sets it.
 */
namespace Best.Core.Campaigns;

public sealed class CampaignBannerState
{
    public bool Dismissed { get; set; }
}
