/*
 * Blazor page code that loads the sync settings and the sent-packet log from a ServerSyncClient
 * taken from the service provider, then saves edits, sends a copy now, restores from the server or
 * restarts sending, reloading settings and log after each. If no client is registered, the page
 * keeps default settings and an empty log and skips its keyboard setup. Save and Send now both go
 * through Store, which checks the address and applies any newly typed key before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Best.Controls;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Tenancy;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages;

/// <summary>
/// Settings and operation of the backup this computer sends to the server: save, send now,
/// restart after repeated errors, restore from the server and the history of sent packets.
/// </summary>
[Authorize(Roles = "SuperAdmin")]
public partial class ManageServerSync : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; } = null!;

    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private IServiceProvider Services { get; set; } = null!;

    private ServerSyncClient? client;
    private ServerSyncSettings settings = new();
    /// <summary>
    /// Holds a newly typed key only until Store applies it; an empty value leaves the stored key
    /// unchanged.
    /// </summary>
    private string key = string.Empty;
    private IReadOnlyList<ServerSyncLogEntry> log = [];
    private ServerSyncLogEntry? details;
    /// <summary>
    /// busy is set around send and restore and cleared in a finally block, so it resets even when
    /// the client call throws.
    /// </summary>
    private bool restoreOpen, busy;
    private string restoreConfirm = string.Empty;

    protected override void OnInitialized()
    {
        // GetService returns null rather than throwing when no ServerSyncClient is registered.
        client = Services.GetService<ServerSyncClient>();
        if (client is null)
        {
            return;
        }

        settings = client.Load();
        log = client.ReadLog(500);
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Runs the keyboard setup once, on the first render, and only when a client exists.
        if (!firstRender || client is null)
        {
            return;
        }

        // Interop failures are swallowed, so a lost connection or an unavailable JS runtime does
        // not fail the page.
        try
        {
            await JS.InvokeVoidAsync("formKeyboard.init", "serverSyncRoot", ".server-sync-save",
                "[data-vk-filter-none]");
            await JS.InvokeVoidAsync("formKeyboard.focusFirstField", "serverSyncRoot", null);
        }
        catch (Microsoft.JSInterop.JSDisconnectedException)
        {
        }
        catch (InvalidOperationException)
        {
        }
    }

    private bool Store()
    {
        // AddressProblem yields a message when the address is rejected; the property pattern binds
        // it, and nothing is saved.
        if (SyncRules.AddressProblem(settings.ServerAddress) is { } bad)
        {
            Toast(bad, ToastRenderStyle.Danger);
            return false;
        }

        if (key.Length > 0)
        {
            client!.SetKey(settings, key);
            // Cleared after use so a later Store does not apply the same key again.
            key = string.Empty;
        }

        client!.Save(settings);
        return true;
    }

    private void SaveAsync()
    {
        if (Store())
        {
            Toast("Saved.", ToastRenderStyle.Success);
        }
    }

    private async Task SendNowAsync()
    {
        if (!Store())
        {
            return;
        }

        busy = true;
        try
        {
            // Settings are saved before the run, and the settings it returns replace the local
            // copy so the page shows the latest result.
            settings = await client!.RunOnceAsync(true);
            log = client.ReadLog(500);
        }
        finally
        {
            busy = false;
        }
    }

    /// <summary>
    /// Replaces Contracting and Human Resource on this computer with the copy the server is
    /// holding, then shows the result.
    /// </summary>
    private async Task RestoreFromServerAsync()
    {
        busy = true;
        try
        {
            // The typed confirmation goes to the client as is, and it is cleared only when the
            // restore returns without throwing.
            settings = await client!.RestoreAsync(restoreConfirm);
            log = client.ReadLog(500);
            restoreConfirm = string.Empty;
            // LastFailed picks the toast colour for the LastResult message.
            Toast(settings.LastResult!, settings.LastFailed ? ToastRenderStyle.Danger : ToastRenderStyle.Success);
        }
        finally
        {
            busy = false;
        }
    }

    /// <summary>Re-reads the settings and the history grid's source.</summary>
    private void ReloadLog()
    {
        settings = client!.Load();
        log = client.ReadLog(500);
    }

    private async Task RestartFromDetailsAsync()
    {
        // Clearing details closes the details view before the restart runs.
        details = null;
        await RestartAsync();
    }

    /// <summary>
    /// Restarts sending after it stopped on repeated errors and reloads the settings.
    /// </summary>
    private async Task RestartAsync()
    {
        await client!.RestartAsync();
        settings = client.Load();
        Toast("Restarted. The next copy goes at its usual time, or press Send now.", ToastRenderStyle.Success);
    }

    private void Toast(string text, ToastRenderStyle style)
    {
        ToastService.ShowToast(new ToastOptions { Text = text, RenderStyle = style, ShowCloseButton = true });
    }
}
