/*
 * Razor code-behind for a page where an administrator edits the campaign offer and manages the
 * credentials and posting of each social channel. On initialisation it loads the offer, the
 * channels and the recent posts. Saving the offer reloads it and may post at once. Credentials
 * typed into the form stay in the typed dictionary until the next channel reload clears it. Every
 * outcome is reported as a toast, and the posting and testing flags stay set only while their call
 * runs.
 */
#pragma warning disable 1591

namespace Best.Core.Components.Pages
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using Best.Controls;
    using Best.Core.Campaigns;
    using Best.Core.Models;

    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.JSInterop;

    using global::DevExpress.Blazor;

    /// <summary>
    /// The campaign offer and its social-media distribution - the text
    /// shown on every page, the statements posted, and the credentials of
    /// each channel.
    /// </summary>
    [Authorize(Policy = "PageAccess")]
    [Authorize(Roles = "SuperAdmin")]
    [Route("/manage-campaign")]
    public partial class ManageCampaign : ComponentBase
    {
        [Inject] private IToastNotificationService ToastService { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private NavigationManager Navigation { get; set; }
        [Inject] private CampaignChannelService Channels { get; set; }
        [Inject] private CampaignOfferService Campaign { get; set; }

        /// <summary>
        /// Null until OnInitializedAsync finishes, so PostNowAsync and OnAfterRenderAsync check it
        /// before use.
        /// </summary>
        private CampaignOffer offer;
        private List<CampaignChannelView> channels = new List<CampaignChannelView>();
        private List<CampaignPost> recentPosts = new List<CampaignPost>();
        /// <summary>
        /// Makes formKeyboard.init run once per component instance instead of after every render.
        /// </summary>
        private bool keyboardBound;
        /// <summary>
        /// Set for the length of a post and cleared in the finally block, so an exception cannot
        /// leave it stuck true.
        /// </summary>
        private bool posting;
        private bool testing;

        /// <summary>What the administrator has typed for a channel, per network and field.</summary>
        private readonly Dictionary<(SocialNetwork Kind, string Field), string> typed = new();

        private static readonly (string Caption, string Selector)[] ValidatedFields =
        {
            ("Headline", "#campaignHeadlineInput"),
            ("SalesEmail", "#campaignSalesEmailInput")
        };

        protected override async Task OnInitializedAsync()
        {
            offer = await Campaign.GetAsync();
            await LoadChannelsAsync();
        }

        private async Task SaveAsync()
        {
            await Campaign.SaveAsync(offer);
            // Reloads after saving so the toast and the auto-post check are judged against the
            // stored offer, not the edited copy.
            offer = await Campaign.GetAsync();

            ToastService.ShowToast(new ToastOptions
            {
                Text = Campaign.IsActive(offer)
                    ? "Campaign offer saved - it is showing."
                    : "Campaign offer saved - it is off.",
                RenderStyle = ToastRenderStyle.Success,
                ShowCloseButton = true
            });

            // All three must hold: with AutoPost on and the offer active but every channel
            // disabled, nothing is posted.
            if (offer.AutoPost && Campaign.IsActive(offer) && channels.Any(c => c.Channel.Enabled))
                await PostNowAsync();
        }

        private async Task PostNowAsync()
        {
            if (offer is null)
                return;

            posting = true;
            try
            {
                // The page's base URI and the caller's name go with the offer, so each outcome is
                // tied to a channel and a user.
                var outcomes = await Channels.PostAsync(offer, Navigation.BaseUri, await UserNameAsync());
                await LoadChannelsAsync();

                // Each outcome is styled as success, as a warning when its message starts with
                // "Not configured - ", or otherwise as danger.
                foreach (var outcome in outcomes)
                    Toast(EnumText(outcome.Channel) + ": " + outcome.Result.Message,
                        outcome.Result.Succeeded ? ToastRenderStyle.Success
                        : outcome.Result.Message.StartsWith("Not configured - ", StringComparison.Ordinal) ? ToastRenderStyle.Warning
                        : ToastRenderStyle.Danger);

                // An empty outcome list gets its own warning, because the loop above would
                // otherwise show nothing.
                if (outcomes.Count == 0)
                    Toast("No social channel is enabled.", ToastRenderStyle.Warning);
            }
            finally
            {
                posting = false;
            }
        }

        private async Task SaveChannelAsync(SocialNetwork kind)
        {
            // Single throws unless exactly one loaded channel has this kind.
            var view = channels.Single(c => c.Channel.Kind == kind);

            // Fields the administrator never touched reach the service as null, while clearSecrets
            // false marks this as an ordinary save.
            await Channels.SaveAsync(view.Channel, TypedSecrets(kind), await UserNameAsync(), clearSecrets: false);
            await LoadChannelsAsync();

            Toast(EnumText(kind) + " saved.", ToastRenderStyle.Success);
        }

        private async Task ClearChannelAsync(SocialNetwork kind)
        {
            var view = channels.Single(c => c.Channel.Kind == kind);

            // Sends empty secrets with clearSecrets true, unlike SaveChannelAsync, which sends
            // whatever was typed.
            await Channels.SaveAsync(view.Channel, SocialSecrets.Empty, await UserNameAsync(), clearSecrets: true);
            await LoadChannelsAsync();

            Toast(EnumText(kind) + " credentials removed.", ToastRenderStyle.Warning);
        }

        private async Task TestChannelAsync(SocialNetwork kind)
        {
            testing = true;
            try
            {
                // Saves first so the test uses the credentials just typed. This also shows the
                // "saved" toast and clears the typed values through the reload.
                await SaveChannelAsync(kind);
                var result = await Channels.TestAsync(kind);
                await LoadChannelsAsync();

                Toast(EnumText(kind) + ": " + result.Message,
                    result.Succeeded ? ToastRenderStyle.Success
                    : result.Message.StartsWith("Not configured - ", StringComparison.Ordinal) ? ToastRenderStyle.Warning
                    : ToastRenderStyle.Danger);
            }
            finally
            {
                testing = false;
            }
        }

        /// <summary>The credentials the administrator has typed for one channel.</summary>
        private SocialSecrets TypedSecrets(SocialNetwork kind)
            => new SocialSecrets(Typed(kind, "AccessToken"),
                Typed(kind, "AccessTokenSecret"),
                Typed(kind, "ApiKey"),
                Typed(kind, "ApiSecret"));

        /// <summary>
        /// Returns null for a field never typed. SetTyped stores null as an empty string, so a
        /// field that was typed and then emptied gives "" and not null.
        /// </summary>
        private string Typed(SocialNetwork kind, string field)
            => typed.TryGetValue((kind, field), out var value) ? value : null;

        private void SetTyped(SocialNetwork kind, string field, string value)
            => typed[(kind, field)] = value ?? string.Empty;

        private async Task LoadChannelsAsync()
        {
            channels = await Channels.GetAllAsync();
            recentPosts = await Channels.RecentPostsAsync(20);
            // Typed input is discarded on every reload, so it cannot be saved again later against
            // a refreshed channel.
            typed.Clear();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (offer is not null && !keyboardBound)
            {
                keyboardBound = true;
                // Passes the root element id and the selectors of the save and reset buttons.
                await JS.InvokeVoidAsync("formKeyboard.init", "campaignRoot", ".save-btn", ".campaign-reset-btn");
            }
        }

        /// <summary>
        /// Channel toasts stay visible for 12 seconds, while the offer-saved toast in SaveAsync
        /// uses the default display time.
        /// </summary>
        private void Toast(string text, ToastRenderStyle style)
            => ToastService.ShowToast(new ToastOptions
            {
                Text = text,
                RenderStyle = style,
                ShowCloseButton = true,
                DisplayTime = TimeSpan.FromSeconds(12)
            });

        /// <summary>The readable name of a network.</summary>
        private static string EnumText(SocialNetwork value)
            => EnumOption<SocialNetwork>.Label(value);

        /// <summary>The account behind the caller, for the record of who posted.</summary>
        private async Task<string> UserNameAsync()
            => AuthenticationStateTask is null ? null
                : (await AuthenticationStateTask).User.Identity?.Name;

        /// <summary>
        /// When no authentication state is cascaded, this stays null and UserNameAsync returns
        /// null.
        /// </summary>
        [CascadingParameter] private Task<AuthenticationState> AuthenticationStateTask { get; set; }
    }
}
