/*
 * Backs a license management page that looks up the license service when the page starts and, if
 * it is registered, loads the license state, support PIN, AMC status, on-call summary and on-call
 * visit history into fields for the markup. Activation and on-call recording pass the signed-in
 * user's name to the service, show the result as a toast, and on success clear their input and
 * reload everything. Surrender works the same way under a busy flag and closes its confirmation
 * first. These actions use the service without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Best.Controls;
using Best.Core.Branding;
using Best.Core.Common;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Models;
using Best.Licensing;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages;

// SuperAdmin routes still pass through the PageAccess policy.
[Authorize(Roles = "SuperAdmin")]
[Authorize(Policy = "PageAccess")]
public partial class ManageLicense
{
    [Inject] private AppBranding Branding { get; set; } = null!;
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private AuthenticationStateProvider AuthState { get; set; } = null!;
    [Inject] private IServiceProvider Services { get; set; } = null!;

    private LicenseService? license;
    private LicenseState? state;
    private AmcStatus? amc;
    private OnCallSummary? onCall;
    private string? key;
    private string? note;
    private bool copied;

    // This computer's bare support PIN, valid today; null until this computer is activated. Shown only
    // here, to the administrator who reads it out to the support person.
    private string? supportPin;

    private List<VisitRow> history = [];

    protected override async Task OnInitializedAsync()
    {
        // GetService returns null when LicenseService is not registered, so the page renders with
        // empty fields instead of failing to construct.
        license = Services.GetService<LicenseService>();
        await LoadAsync();
    }

    private async Task LoadAsync()
    {
        // With no service, nothing loads, and state, amc and history keep their defaults.
        if (license == null) return;
        state = await license.GetStateAsync();
        supportPin = await license.GetSupportPinAsync();
        // The AMC status is derived from the state read just above, so it must follow
        // GetStateAsync.
        amc = license.GetAmc(state);
        onCall = await license.GetOnCallAsync();

        var visits = await license.GetOnCallHistoryAsync();
        // Each visit's UTC time is shown in client time as day, abbreviated month, year and
        // 24-hour time, and is labelled by whether it falls in the term of the freshly loaded
        // state.
        history = visits.Select(v => new VisitRow(
            ClientTime.ToClient(v.UsedUtc).ToString("dd MMM yyyy HH:mm"),
            v.Note,
            v.RecordedBy ?? string.Empty,
            license.IsInCurrentTerm(state, v.UsedUtc) ? "Current term" : "Earlier term")).ToList();
    }

    private async Task CopyMachineIdAsync()
    {
        // When no state has loaded, a null id is passed, and copied then reflects whatever
        // TryCopyAsync reports.
        copied = await ClipboardCopy.TryCopyAsync(JS, state?.MachineId);
        if (!copied)
        {
            ToastService.ShowToast(new ToastOptions
            {
                Text = "Could not copy automatically - click the computer id to select it, then press Ctrl+C.",
                RenderStyle = ToastRenderStyle.Warning,
                ShowCloseButton = true,
            });
        }
    }

    private async Task<string?> CurrentUserAsync()
        => (await AuthState.GetAuthenticationStateAsync()).User.Identity?.Name;

    private async Task ActivateAsync()
    {
        // The key is cleared only on success, so a rejected key stays in the field to be
        // corrected.
        var result = await license!.ActivateAsync(key, await CurrentUserAsync());
        Toast(result);
        if (result.Succeeded)
        {
            key = null;
            await LoadAsync();
        }
    }

    private async Task RecordOnCallAsync()
    {
        var result = await license!.RecordOnCallAsync(note, await CurrentUserAsync());
        Toast(result);
        if (result.Succeeded)
        {
            note = null;
            await LoadAsync();
        }
    }

    private void Toast(ActivationResult result)
    {
        ToastService.ShowToast(new ToastOptions
        {
            Text = result.Message,
            RenderStyle = result.Succeeded ? ToastRenderStyle.Success : ToastRenderStyle.Danger,
            ShowCloseButton = true,
        });
    }

    // A view row, not a domain type.
    private sealed record VisitRow(string When, string? Note, string By, string Term);

    /// <summary>
    /// No AMC status, or any state other than these two, adds no extra class.
    /// </summary>
    private string AmcCss => amc?.State switch
    {
        AmcState.ExpiringSoon => "text-warning fw-semibold",
        AmcState.Expired => "text-danger fw-semibold",
        _ => string.Empty,
    };

    private bool moveConfirmVisible;
    private bool moving;

    // This computer's license is surrendered for good and the surrender code to send to support is shown.
    private async Task SurrenderAsync()
    {
        // The flag is set before the await so the markup can show the surrender as busy, and the
        // finally block clears it even if the call throws.
        moving = true;
        try
        {
            var result = await license!.SurrenderAsync(await CurrentUserAsync());
            // The confirmation closes whether or not the surrender succeeded, and success is shown
            // in warning style because the license is gone.
            moveConfirmVisible = false;
            ToastService.ShowToast(new ToastOptions
            {
                Text = result.Message,
                RenderStyle = result.Succeeded ? ToastRenderStyle.Warning : ToastRenderStyle.Danger,
                ShowCloseButton = true,
                DisplayTime = TimeSpan.FromSeconds(20),   // the code inside needs time to be copied
            });
            // Reloading makes the page show the surrendered state and the PIN as the service now
            // reports them.
            await LoadAsync();
        }
        finally
        {
            moving = false;
        }
    }
}
