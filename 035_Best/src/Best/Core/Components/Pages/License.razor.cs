/*
 * Code-behind for the license activation page. On initialization it resolves an optional
 * LicenseService, loads the license state and the active campaign offer, and redirects to the
 * manage page when the app is already licensed. Once state is loaded, it wires keyboard handling
 * and first-field focus through JS a single time. The user can copy the machine id or submit a
 * key, and the message and flag fields drive what the markup shows.
 */
using Best.Core.Campaigns;
using Best.Core.Common;
using Best.Licensing;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages;

public partial class License
{
    [Inject] private CampaignOfferService Campaign { get; set; } = null!;
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    [Inject] private IServiceProvider Services { get; set; } = null!;
    [Inject] private Core.Branding.AppBranding Branding { get; set; } = null!;

    // Trial-ended popup with the sales contact; once closed it stays closed
    // for this visit.
    private bool trialEndedPopup = true;

    /// <summary>
    /// True only when state is loaded and unlicensed, and either the trial has ended or Surrendered
    /// is set; a null state is never locked.
    /// </summary>
    private bool Locked => state is { IsLicensed: false } && (state.Trial.Ended || state.Surrendered != null);
    private string? offerText;
    private string? salesEmail;
    private LicenseService? license;
    private LicenseState? state;
    private string? key;
    private string? message;
    private bool succeeded;
    private bool copied;
    private bool focusPending = true;
    /// <summary>
    /// A null Surrendered gives the trial-ended title; otherwise the page says the license moved.
    /// </summary>
    private string LockTitle => state?.Surrendered == null
        ? "Trial ended - " + Branding.Name + " is locked"
        : Branding.Name + " is locked - license moved";
    /// <summary>
    /// Falls back from sales email to developer to "your supplier". A non-empty phone is appended,
    /// giving "email, phone".
    /// </summary>
    private string SalesLine => Branding.SalesEmail is { Length: > 0 } email
        ? (Branding.SupportPhone is { Length: > 0 } phone ? email + ", " + phone : email)
        : ContactLine;

    private string ContactLine => Branding.Developer is { Length: > 0 } developer
        ? (Branding.SupportPhone is { Length: > 0 } phone ? developer + ", " + phone : developer)
        : "your supplier";
    private string ContactInBrackets => Branding.Developer is { Length: > 0 } developer
        ? (Branding.SupportPhone is { Length: > 0 } phone ? developer + " (" + phone + ")" : developer)
        : "your supplier";

    protected override async Task OnInitializedAsync()
    {
        // Returns null when no LicenseService is registered, so state stays null and the rest of
        // the page does nothing.
        license = Services.GetService<Licensing.LicenseService>();
        if (license == null)
        {
            return;  // licensing not enabled for this app
        }

        state = await license.GetStateAsync();

        // The campaign must be fetched before its active offer text and sales email are read.
        await Campaign.GetAsync();
        offerText = Campaign.ActiveOfferText;
        salesEmail = Campaign.ActiveSalesEmail;

        if (state.IsLicensed)
        {
            Navigation.NavigateTo("/manage-license", forceLoad: false, replace: false);  // already activated
        }
    }

    // Enter / Ctrl+S keyboard handling and first-field focus.
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Skips rendering passes before state is loaded, and focusPending keeps the JS setup from
        // repeating.
        if (state == null || !focusPending)
        {
            return;
        }

        // Cleared before the calls, so a JS failure is not retried on later renders.
        focusPending = false;
        try
        {
            await JS.InvokeVoidAsync("formKeyboard.init", "licenseCard", ".save-btn");
            await JS.InvokeVoidAsync("formKeyboard.focusFirstField", "licenseCard");
        }
        catch (Exception ex) when (ex is InvalidOperationException or JSException
                                   or TaskCanceledException or JSDisconnectedException)
        {
            // JS unavailable (prerender / connection closing)
        }
    }

    private async Task CopyMachineIdAsync()
    {
        copied = await ClipboardCopy.TryCopyAsync(JS, state?.MachineId);
        if (!copied)
        {
            message = "Could not copy automatically - click the computer id to select it, then press Ctrl+C.";
            succeeded = false;
        }
    }

    private async Task ActivateAsync()
    {
        if (license == null)
        {
            return;
        }

        var result = await license.ActivateAsync(key, "activation page");
        succeeded = result.Succeeded;
        message = result.Message;

        if (succeeded)
        {
            // Reloads state so Locked and the page reflect the new license, and clears the entered
            // key.
            state = await license.GetStateAsync();
            key = null;
            // Re-render with the success message; the user clicks "Continue
            // to sign in" when ready (no auto-redirect).
        }
    }

}
