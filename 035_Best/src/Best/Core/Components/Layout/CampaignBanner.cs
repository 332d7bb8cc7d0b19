/*
 * Shows the current campaign offer as a bar to signed-in users whom the campaign service lets see
 * it, then hides it after a countdown. OnInitializedAsync loads the offer and the trial status and
 * subscribes to the service's Changed event, which reloads both and rerenders. After the first
 * render, a start time from session storage decides how much of HideAfter is left. A one-shot
 * timer then adds the fading class, and a second timer 450 ms later sets Dismissed. Dispose
 * unsubscribes and disposes both timers.
 */
using System.Security.Claims;
using Best.Core.Campaigns;
using Best.Core.Models;
using Best.Licensing;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components.Layout;

/// <summary>
/// The campaign welcome bar across the top of every page.
///
/// The start time lives in session storage, and is set by whichever component renders the
/// banner first - there is one per browser tab, so two tabs can run two countdowns.
///
/// There is no close button. The bar goes on its own.
/// </summary>
public class CampaignBanner : ComponentBase, IDisposable
{
    /// <summary>
    /// Session storage is per tab, so reloading the page in the same tab keeps the earlier start
    /// time instead of restarting the countdown.
    /// </summary>
    private const string ShownAtKey = "campaign-banner-shown-at";

    [Inject] private ProtectedSessionStorage SessionStorage { get; set; } = default!;
    /// <summary>
    /// Once Dismissed is true, the render outputs nothing and the after-render setup returns at
    /// once.
    /// </summary>
    [Inject] private CampaignBannerState State { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private IServiceProvider Services { get; set; } = default!;
    [Inject] private CampaignOfferService Campaign { get; set; } = default!;

    /// <summary>
    /// How long the bar stays before it fades on its own.
    /// </summary>
    [Parameter] public TimeSpan HideAfter { get; set; } = TimeSpan.FromMinutes(3);

    /// <summary>
    /// Null means there is no offer to show, and nothing renders.
    /// </summary>
    private CampaignOffer? offer;
    /// <summary>
    /// While the license is in trial, the bar is suppressed completely.
    /// </summary>
    private bool inTrial;
    private bool fading;

    /// <summary>
    /// A non-null hideTimer marks the countdown as already started, which stops a second one from
    /// being created.
    /// </summary>
    private System.Threading.Timer? hideTimer;
    private System.Threading.Timer? fadeTimer;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Copied to a local so the lambdas below keep using the offer from this render, even if
        // LoadAsync replaces the field before the fragment runs or the button is clicked.
        var current = offer;
        if (current is not null && !State.Dismissed && !inTrial)
        {
            __builder.OpenComponent<AuthorizeView>(0);
            // AuthorizeView renders this content only for an authorized user, and its context.User
            // is the user passed to the per-user visibility check.
            __builder.AddAttribute(1, "ChildContent", (RenderFragment<AuthenticationState>)(context => __builder2 =>
            {
                if (Campaign.IsVisibleTo(current, context.User))
                {
                    __builder2.OpenElement(2, "div");
                    __builder2.AddAttribute(3, "class", "alert alert-info license-banner campaign-banner mb-0 py-2 px-3 d-flex align-items-center gap-2 flex-wrap"
                        + (fading ? " campaign-banner-hiding" : ""));
                    __builder2.AddAttribute(4, "role", "status");
                    __builder2.AddAttribute(5, "id", "campaignBanner");
                    __builder2.OpenElement(6, "span");
                    __builder2.AddAttribute(7, "id", "campaignBannerText");
                    __builder2.AddAttribute(8, "class", "fw-semibold");
                    __builder2.OpenComponent<OfferText>(9);
                    __builder2.AddComponentParameter(10, "Text", current.Text);
                    __builder2.AddComponentParameter(11, "Email", current.SalesEmail);
                    __builder2.CloseComponent();
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(12, "\r\n                ");
                    __builder2.OpenComponent<DxButton>(13);
                    __builder2.AddComponentParameter(14, "Text", current.ButtonText);
                    __builder2.AddComponentParameter(15, "CssClass", "campaign-banner-button");
                    __builder2.AddComponentParameter(16, "SizeMode", SizeMode.Small);
                    __builder2.AddComponentParameter(17, "RenderStyle", ButtonRenderStyle.Primary);
                    // Navigates to the captured offer's link, not to whatever offer is loaded when
                    // the click arrives.
                    __builder2.AddComponentParameter(18, "Click", EventCallback.Factory.Create<MouseEventArgs>(this,
                        () => Navigation.NavigateTo(current.ButtonLink)));
                    __builder2.CloseComponent();
                    __builder2.CloseElement();
                }
            }));
            __builder.CloseComponent();
        }
    }

    protected override async Task OnInitializedAsync()
    {
        Campaign.Changed += OnChanged;
        await LoadAsync();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Runs only once, and only when a bar is actually showing, because otherwise there is
        // nothing to count down.
        if (!firstRender || offer is null || State.Dismissed || inTrial || hideTimer is not null)
        {
            return;
        }

        // Used as the start when storage cannot be read, so the countdown then begins at this
        // render.
        DateTimeOffset shownAt = DateTimeOffset.UtcNow;
        try
        {
            // Success is false when the key is absent. In that case the current time is stored,
            // and later loads in this tab count from it.
            var stored = await SessionStorage.GetAsync<DateTimeOffset>(ShownAtKey);
            if (stored.Success)
            {
                shownAt = stored.Value;
            }
            else
            {
                await SessionStorage.SetAsync(ShownAtKey, shownAt);
            }
        }
        catch (Exception)
        {
            // Storage unavailable (pre-render, storage disabled): fall back to a countdown that
            // starts when this component first renders rather than not showing at all.
        }

        // Example: with HideAfter at 3 min and the bar first shown 1 min 20 s ago, 1 min 40 s
        // remain. If it was shown 4 min ago, the result is negative and the bar is dismissed at
        // once.
        TimeSpan remaining = HideAfter - (DateTimeOffset.UtcNow - shownAt);
        if (remaining <= TimeSpan.Zero)
        {
            State.Dismissed = true;
            StateHasChanged();
            return;
        }

        // Timer callbacks run off the renderer's context, so InvokeAsync is needed before touching
        // state or calling StateHasChanged. Timeout.InfiniteTimeSpan makes each timer fire only
        // once.
        hideTimer = new System.Threading.Timer(_ => _ = InvokeAsync(() =>
        {
            fading = true;
            StateHasChanged();
            // The fading class stays on for 450 ms before Dismissed removes the bar.
            fadeTimer = new System.Threading.Timer(__ => _ = InvokeAsync(() =>
            {
                State.Dismissed = true;
                StateHasChanged();
            }), null, TimeSpan.FromMilliseconds(450), Timeout.InfiniteTimeSpan);
        }), null, remaining, Timeout.InfiniteTimeSpan);
    }

    /// <summary>
    /// LicenseService is resolved optionally. Without it, inTrial keeps its last value, which
    /// starts as false.
    /// </summary>
    private async Task LoadAsync()
    {
        offer = await Campaign.GetAsync();

        var licenses = Services.GetService<LicenseService>();
        if (licenses is not null)
        {
            inTrial = (await licenses.GetStateAsync()).Trial.IsTrial;
        }
    }

    private void OnChanged()
    {
        // Changed can be raised on any thread, so the reload and rerender are marshalled through
        // InvokeAsync.
        _ = InvokeAsync(async () =>
        {
            await LoadAsync();
            StateHasChanged();
        });
    }

    public void Dispose()
    {
        Campaign.Changed -= OnChanged;
        hideTimer?.Dispose();
        fadeTimer?.Dispose();
    }
}
