/*
 * Shows an access grid of pages against roles and saves each change. On initialization it waits
 * for the access service to load, takes every role except SuperAdmin, and builds one row per
 * unlocked registry page, holding each role's current permission. Each toggle updates the row,
 * persists the change, shows a toast and signals the refresh notifier.
 */
using Best.Core.Data;
using Best.Core.Modules;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;
namespace Best.Core.Components.Pages;

public partial class ManagePageAccess
{
    [Inject]
    private AppRefreshNotifier RefreshNotifier { get; set; } = default!;
    [Inject]
    private IToastNotificationService ToastService { get; set; } = default!;
    [Inject]
    private PageAccessService PageAccess { get; set; } = default!;
    [Inject]
    private ModuleRegistry Registry { get; set; } = default!;

    private List<PageAccessRow>? rows;
    private List<string> roles = [];

    protected override async Task OnInitializedAsync()
    {
        // Loading must finish before RoleAllows is queried below.
        await PageAccess.EnsureLoadedAsync();
        roles = Best.Core.Models.AppRoles.All.Where(r => !string.Equals(r, "SuperAdmin", StringComparison.OrdinalIgnoreCase)).ToList();
        rows = Registry.AllPages()
            .Where(x => !x.Page.Locked)
            .Select(x =>
            {
                var r = new PageAccessRow { Module = x.Module.Caption, Page = x.Page };
                foreach (var role in roles)
                    r.Allowed[role] = PageAccess.RoleAllows(role, x.Page);
                return r;
            })
            .ToList();
    }

    private async Task SetAsync(PageAccessRow row, string role, bool allowed)
    {
        row.Allowed[role] = allowed;
        await PageAccess.SetAsync(row.Page, role, allowed);
        // With allowed false, "not" is appended to "can", giving "cannot open".
        ToastService.ShowToast(new ToastOptions
        {
            Text = $"{role} can{(allowed ? "" : "not")} open \"{row.Caption}\".",
            RenderStyle = ToastRenderStyle.
            Success,
            ShowCloseButton = true
        });
        // Yields so the rest of the method resumes asynchronously before the refresh is signalled.
        await Task.Yield();
        await RefreshNotifier.NotifyAsync();
    }

    private sealed class PageAccessRow
    {
        public required string Module { get; init; }
        public required ModulePage Page { get; init; }
        public string Caption => Page.Caption;
        public string Route => Page.Route;
        /// <summary>
        /// Keys ignore case, so role lookups match regardless of casing.
        /// </summary>
        public Dictionary<string, bool> Allowed { get; } = new(StringComparer.OrdinalIgnoreCase);
    }
}
