/*
 * Shows a one-line licence status banner at the top of the page: either the active-trial text with
 * an optional campaign offer, or a due maintenance-contract (AMC) reminder. It can also show a
 * one-time "contact your supplier" trial popup. On initialization the component resolves
 * LicenseService optionally, subscribes one handler to both the licence and campaign Changed
 * events, and loads state. Each event reruns LoadAsync and re-renders. LoadAsync is the only
 * writer of the display fields apart from the popup's close callbacks and CloseReminder, and
 * BuildRenderTree and CssClass only read them. Dispose removes both subscriptions, but only if
 * they were made.
 */
using Best.Core.Branding;
using Best.Core.Campaigns;
using Best.Licensing;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components.Layout;

/// <summary>
/// Shows the licence expiry / AMC reminder at the top of every page, refreshed when the licence
/// or the campaign offer changes. Visible to administrators only.
/// </summary>
public class LicenseBanner : ComponentBase, IDisposable
{
    /// <summary>
    /// Null means no banner at all, not even the AMC button. LoadAsync clears it on every load, and
    /// CloseReminder clears it until the next load.
    /// </summary>
    private string message;
    private bool amcReminder;
    private bool expired;
    private bool trialContactVisible;
    /// <summary>
    /// LoadAsync never resets this, so the popup opens at most once per component instance, however
    /// many times the state reloads.
    /// </summary>
    private bool trialContactShown;
    private bool trial;
    private bool trialWarning;
    private bool trialLastDays;
    private string offerText;
    private string salesEmail;
    /// <summary>
    /// Starts empty so the popup text is well-formed before any warning has set it.
    /// </summary>
    private string trialProgress = string.Empty;
    private LicenseService license;

    /// <summary>
    /// The "you're on a trial, contact your supplier" popup, opened once when the trial reaches
    /// its warning threshold, followed by the licence banner itself.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<Best.Controls.ConfirmDialog>(0);
        __builder.AddComponentParameter(1, "HeaderText", "Trial version");
        __builder.AddComponentParameter(2, "Width", "460px");
        __builder.AddComponentParameter(3, "CssClass", "trial-contact-popup");
        __builder.AddComponentParameter(4, "ShowCancel", false);
        __builder.AddComponentParameter(5, "ConfirmCssClass", "trial-contact-ok");
        // The only button is Confirm (ShowCancel is false), and it just hides the popup.
        __builder.AddComponentParameter(6, "OnConfirm", EventCallback.Factory.Create(this, (System.Action)(() => this.trialContactVisible = false)));
        __builder.AddComponentParameter(7, "CloseOnOutsideClick", true);
        __builder.AddComponentParameter(8, "Visible", this.trialContactVisible);
        // The two-way binding writes back a close caused by clicking outside, so the field matches
        // the dialog and a later render does not reopen it.
        __builder.AddComponentParameter(9, "VisibleChanged", EventCallback.Factory.Create<bool>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, (System.Action<bool>)(__value => this.trialContactVisible = __value), this.trialContactVisible)));
        __builder.AddAttribute(10, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.OpenElement(11, "p");
            __builder2.AddAttribute(12, "id", "trialContactText");
            __builder2.AddAttribute(13, "class", "mb-2");
            __builder2.AddContent(14, "This copy of ");
            __builder2.AddContent(15, this.Branding.Name);
            __builder2.AddContent(16, " is running as a ");
            __builder2.AddMarkupContent(17, "<strong>trial</strong>: ");
            __builder2.AddContent(18, trialProgress);
            __builder2.AddContent(19, ".");
            __builder2.CloseElement();
            // The offer is read into a local once, so the same value is both tested and passed to
            // OfferText.
            var popupOffer = this.offerText;

            if (popupOffer is not null && popupOffer.Length > 0)
            {
                __builder2.OpenElement(20, "p");
                __builder2.AddAttribute(21, "class", "mb-2 fw-semibold");
                __builder2.AddAttribute(22, "id", "trialPopupOffer");
                __builder2.AddContent(23, "Buy before the trial ends and get ");
                __builder2.OpenComponent<Best.Core.Components.Layout.OfferText>(24);
                __builder2.AddComponentParameter(25, "Text", popupOffer);
                __builder2.AddComponentParameter(26, "Email", this.salesEmail);
                __builder2.CloseComponent();
                __builder2.AddContent(27, ".");
                __builder2.CloseElement();
            }

            __builder2.OpenElement(28, "p");
            __builder2.AddAttribute(29, "class", "mb-0");
            __builder2.AddContent(30, "To keep using it, please contact ");
            __builder2.OpenElement(31, "strong");
            __builder2.AddAttribute(32, "id", "trialContactName");
            __builder2.AddContent(33, this.ContactText);
            __builder2.CloseElement();
            __builder2.AddContent(34, " for a licence.");
            __builder2.CloseElement();
        }
        ));
        __builder.CloseComponent();
        // Without a message the AuthorizeView is skipped entirely, so non-admins and admins alike
        // see nothing beyond the (normally hidden) popup.
        if (this.message != null)
        {
            __builder.OpenComponent<AuthorizeView>(35);
            __builder.AddComponentParameter(36, "Roles", "SuperAdmin,Admin");
            __builder.AddAttribute(37, "ChildContent", (RenderFragment<AuthenticationState>)(context => __builder2 =>
            {
                __builder2.OpenElement(38, "div");
                __builder2.AddAttribute(39, "class", "alert " + this.CssClass + " license-banner mb-0 py-2 px-3");
                __builder2.AddAttribute(40, "role", "status");
                __builder2.AddAttribute(41, "id", "licenseBanner");
                __builder2.OpenElement(42, "span");
                __builder2.AddAttribute(43, "id", "licenseBannerText");
                __builder2.AddContent(44, this.message);
                __builder2.CloseElement();
                __builder2.AddMarkupContent(45, "\r\n            ");
                // Nested role check: Admins see the banner, but only SuperAdmins also get the link
                // to the licence page.
                __builder2.OpenComponent<AuthorizeView>(46);
                __builder2.AddComponentParameter(47, "Roles", "SuperAdmin");
                __builder2.AddAttribute(48, "ChildContent", (RenderFragment<AuthenticationState>)(superAdmin => __builder3 =>
                {
                    __builder3.AddMarkupContent(49, "<a href=\"/manage-license\" class=\"ms-2\">License</a>");
                }
                ));
                __builder2.CloseComponent();

                // The buy-now line belongs to the trial banner only. In AMC mode the offer fields
                // may still hold old values but are not shown.
                if (this.trial)
                {
                    var offerText = this.offerText;

                    if (offerText is not null && offerText.Length > 0)
                    {
                        __builder2.OpenElement(50, "div");
                        __builder2.AddAttribute(51, "class", "license-trial-offer small " + (this.trialLastDays ? "fw-bold" : "fw-semibold"));
                        __builder2.AddAttribute(52, "id", "licenseTrialOffer");
                        __builder2.AddContent(53, "Buy before the trial ends and get ");
                        __builder2.OpenComponent<Best.Core.Components.Layout.OfferText>(54);
                        __builder2.AddComponentParameter(55, "Text", offerText);
                        __builder2.AddComponentParameter(56, "Email", this.salesEmail);
                        __builder2.CloseComponent();
                        __builder2.AddContent(57, ". Contact ");
                        __builder2.AddContent(58, this.OfferContact);
                        __builder2.AddContent(59, ".");
                        __builder2.CloseElement();
                    }
                }

                // The "Remind me next week" button appears only for the AMC reminder, not for
                // trial banners.
                if (this.amcReminder)
                {
                    __builder2.OpenComponent<DxButton>(60);
                    __builder2.AddComponentParameter(61, "Text", "Remind me next week");
                    __builder2.AddComponentParameter(62, "CssClass", "ms-2 amc-reminder-close");
                    __builder2.AddComponentParameter(63, "SizeMode", (SizeMode?)SizeMode.Small);
                    __builder2.AddComponentParameter(64, "RenderStyle", ButtonRenderStyle.Secondary);
                    __builder2.AddComponentParameter(65, "RenderStyleMode", ButtonRenderStyleMode.Text);
                    __builder2.AddComponentParameter(66, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseReminder));
                    __builder2.CloseComponent();
                }

                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
        }
    }

    /// <summary>
    /// Hides the banner at once, on top of telling the licence service. A later Changed event runs
    /// LoadAsync, which decides again whether a reminder is due.
    /// </summary>
    private void CloseReminder()
    {
        this.license?.CloseAmcReminder();
        this.message = null;
    }

    /// <summary>
    /// Used in the popup. With no developer name it falls back to "your supplier" even if a phone
    /// is set. With developer "D" and phone "P" it gives "D, P".
    /// </summary>
    private string ContactText
    {
        get
        {
            string developer = this.Branding.Developer;

            if (string.IsNullOrEmpty(developer))
                return "your supplier";

            string phone = this.Branding.SupportPhone;

            return string.IsNullOrEmpty(phone) ? developer : developer + ", " + phone;
        }
    }

    /// <summary>
    /// Used in the banner offer line. Unlike ContactText it also skips whitespace-only values,
    /// keeps a phone without a developer, and joins with a space. For example, no developer, phone
    /// "P" and email "E" give "P (E)".
    /// </summary>
    private string OfferContact
    {
        get
        {
            var parts = new[] { this.Branding.Developer, this.Branding.SupportPhone }
                .Where(part => !string.IsNullOrWhiteSpace(part)).ToList();
            string who = parts.Count > 0 ? string.Join(" ", parts) : "your supplier";
            string email = this.Branding.SupportEmail;

            return string.IsNullOrEmpty(email) ? who : who + " (" + email + ")";
        }
    }

    /// <summary>
    /// The + binds tighter than ?:, so the suffix is only added in the trial branch. A trial past
    /// its warning and in its last days gives "alert-warning license-trial license-trial-last". A
    /// non-trial, expired AMC gives "alert-danger".
    /// </summary>
    private string CssClass => !this.trial ? (this.expired ? "alert-danger" : "alert-warning")
        : (this.trialWarning ? "alert-warning license-trial" : "alert-info license-trial")
            + (this.trialLastDays ? " license-trial-last" : string.Empty);

    protected override async Task OnInitializedAsync()
    {
        // Resolved optionally: when the service isn't registered, GetService returns null and the
        // component stays inert with no events and no banner.
        this.license = this.Services.GetService<LicenseService>();

        if (this.license is null)
            return;

        this.license.Changed += this.OnLicenseChanged;
        // Campaign changes reuse the licence handler because the trial banner shows the campaign
        // offer.
        this.Campaign.Changed += this.OnLicenseChanged;
        await this.LoadAsync();
    }

    private void OnLicenseChanged()
    {
        // Events may be raised outside the component's dispatcher, so the reload and
        // StateHasChanged are marshalled onto it with InvokeAsync.
        this.InvokeAsync(async () =>
        {
            await this.LoadAsync();
            this.StateHasChanged();
        });
    }

    public void Dispose()
    {
        if (this.license is not null)
        {
            this.license.Changed -= this.OnLicenseChanged;
            this.Campaign.Changed -= this.OnLicenseChanged;
        }
    }

    /// <summary>
    /// Every flag is reset first so a reload that switches modes, for example from trial to
    /// licensed, leaves none of the previous mode's styling behind.
    /// </summary>
    private async Task LoadAsync()
    {
        this.message = null;
        this.amcReminder = false;
        this.expired = false;
        this.trial = false;
        this.trialWarning = false;
        this.trialLastDays = false;
        var state = await this.license.GetStateAsync();

        // Trial first: it gets its own buy-now wording while it's active.
        if (state.Trial.Active)
        {
            // Refresh the campaign offer, then show it with the supplier's contact for the buy.
            await this.Campaign.GetAsync();
            // The offer is read only after GetAsync has refreshed the campaign.
            this.offerText = this.Campaign.ActiveOfferText;
            this.salesEmail = this.Campaign.ActiveSalesEmail;
            this.trial = true;
            this.trialWarning = state.Trial.IsWarning;
            this.trialLastDays = state.Trial.IsLastDays;
            this.message = state.Trial.BannerText;

            // Past the warning threshold: pop the "contact your supplier" notice once.
            if (this.trialWarning && !this.trialContactShown)
            {
                // The flag is set before the popup opens, so a reload triggered while it is open
                // does not count it as a new showing.
                this.trialContactShown = true;
                this.trialProgress = state.Trial.Progress;
                this.trialContactVisible = true;
            }

            // An active trial returns here, so the AMC reminder can never appear at the same time
            // as trial wording.
            return;
        }

        var amc = this.license.GetAmc(state);

        // No banner when the copy isn't licensed or the service says no reminder is due.
        if (!state.IsLicensed || !this.license.AmcReminderDue(amc))
            return;

        this.amcReminder = true;
        // Only an Expired AMC gets the danger style. Any other due state stays a warning.
        this.expired = amc.State == AmcState.Expired;
        // The date is formatted as a two-digit day, abbreviated month name and four-digit year,
        // using the current culture. The AMC's own status text is lowercased to fit mid-sentence.
        this.message = this.expired
            ? $"The {amc.Tier} maintenance contract (AMC) ended on {amc.End:dd MMM yyyy}. The software keeps working; renew the AMC to receive new updates and features free of charge again."
            : $"The {amc.Tier} maintenance contract (AMC) ends on {amc.End:dd MMM yyyy} ({amc.Text.ToLowerInvariant()}). Renew it to keep receiving new updates and features free of charge.";
    }

    [Inject]
    private CampaignOfferService Campaign { get; set; }

    [Inject]
    private AppBranding Branding { get; set; }

    [Inject]
    private IServiceProvider Services { get; set; }
}
