using System.Text.Json;
using Best.Core.Branding;
using Best.Updates;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Serilog;

namespace Best.Core.Components.Pages;

/// <summary>
/// Online updates page - for people with SuperAdmin access.
/// <para>
/// Shows the installed and the latest published version, checks for a newer one on request and,
/// once confirmed, tells everyone connected and starts installing it.
/// </para>
/// </summary>
public partial class ManageUpdates : ComponentBase, IDisposable
{
    [Inject] private AppBranding Branding { get; set; } = null!;
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private AuthenticationStateProvider AuthState { get; set; } = null!;
    [Inject] private IServiceProvider Services { get; set; } = null!;

    private UpdateService? updates;
    private UpdateGateResult? gate;
    private bool checking;
    private bool confirmVisible;

    /// <summary>Focus the action - but only once. Focusing in OnAfterRenderAsync refocuses on every re-render.</summary>
    private bool focusPending = true;

    /// <summary>Can the install button be used at all right now?</summary>
    private bool CanInstall => updates is { Available: not null, Installing: false, Phase: not UpdatePhase.Launched }
        && gate is { MayInstall: true } && updates.Options.Enabled;

    /// <summary>How long warning the others looks like, for the confirmation text.</summary>
    private string Minutes => updates is null
        ? "two minutes"
        : updates.Options.NoticeLead.TotalMinutes <= 1d
            ? "a minute"
            : $"{Math.Round(updates.Options.NoticeLead.TotalMinutes)} minutes";

    protected override async Task OnInitializedAsync()
    {
        // GetService rather than injection: when UpdateService is not registered this stays null,
        // the page shows only the "not turned on" text and no event is hooked.
        updates = Services.GetService<UpdateService>();
        if (updates is null)
        {
            return;
        }

        // Subscribe before InitializeAsync so a change raised during initialisation still reaches
        // the page; Dispose removes this handler.
        updates.Changed += OnChanged;
        await updates.InitializeAsync();
        gate = await updates.GetGateAsync();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Wait until the service and gate are loaded, so focus goes to the button that matches
        // CanInstall rather than to one chosen too early.
        if (!focusPending || updates is null || gate is null)
        {
            return;
        }

        // Cleared before the JS call, so a failed focus is never retried on later renders.
        focusPending = false;
        try
        {
            await JS.InvokeVoidAsync("formValidation.focusElement", CanInstall ? ".updates-install-btn" : ".updates-check-btn");
        }
        catch (Exception ex) when (ex is JSException or TaskCanceledException or InvalidOperationException or JSDisconnectedException)
        {
            // Non-essential: the page works unfocused, so never break the render path.
        }
    }

    /// <summary>Status, phase or download progress changed behind our back.</summary>
    private void OnChanged()
        => InvokeAsync(async () =>
        {
            if (updates is not null)
            {
                gate = await updates.GetGateAsync();
            }

            StateHasChanged();
        });

    private async Task CheckAsync()
    {
        checking = true;
        try
        {
            var said = await updates!.CheckNowAsync();
            // The gate is read again after every check, since a fresh result can change whether
            // installing is allowed.
            gate = await updates.GetGateAsync();
            ToastService.ShowToast(new ToastOptions
            {
                Text = said,
                RenderStyle = updates.LastCheckFailed ? ToastRenderStyle.Danger : ToastRenderStyle.Success,
                ShowCloseButton = true
            });
        }
        finally
        {
            checking = false;
        }
    }

    private async Task InstallAsync()
    {
        // Close the dialog first so it is gone while the install request runs.
        confirmVisible = false;

        // Name may be null for an identity without one; it is passed as it is.
        var who = (await AuthState.GetAuthenticationStateAsync()).User.Identity?.Name;

        var result = await updates!.InstallAsync(who);
        ToastService.ShowToast(new ToastOptions
        {
            Text = result.Started
                ? "The installer is running. The app will be back in a few minutes."
                : result.Message,
            RenderStyle = result.Started ? ToastRenderStyle.Info : ToastRenderStyle.Danger,
            ShowCloseButton = true,
            DisplayTime = TimeSpan.FromSeconds(20)
        });
    }

    /// <summary>
    /// Binary megabytes with one decimal: 5_242_880 bytes shows as "5.0 MB".
    /// </summary>
    private static string Megabytes(long bytes) => $"{bytes / 1_048_576d:0.0} MB";

    public void Dispose()
    {
        if (updates is not null)
        {
            updates.Changed -= OnChanged;
        }
    }
}
