/*
 * Loads the stored idle-timeout minutes when the page initializes, and on save persists the edited
 * value through SessionTimeoutSettingsService and then shows a success toast.
 */
using Best.Core.Components.Layout;
using Best.Core.Data;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

namespace Best.Core.Components.Pages;

/// <summary>
/// SuperAdmin setting for how long a signed-in user can sit idle before being logged out.
/// </summary>
[Authorize(Roles = "SuperAdmin")]
public partial class ManageSessionTimeout
{
    [Inject] private IToastNotificationService ToastService { get; set; } = default!;
    [Inject] private SessionTimeoutSettingsService SettingsService { get; set; } = default!;

    private int timeoutMinutes;
    /// <summary>
    /// Stays true until OnInitializedAsync has read the stored value.
    /// </summary>
    private bool isLoading = true;

    protected override async Task OnInitializedAsync()
    {
        timeoutMinutes = await SettingsService.GetTimeoutMinutesAsync();
        isLoading = false;
    }

    private async Task SaveAsync()
    {
        // The toast follows the awaited save, so it appears only after saving finishes; if the
        // save throws, no toast is shown.
        await SettingsService.SaveTimeoutMinutesAsync(timeoutMinutes);
        ToastService.ShowToast(new ToastOptions
        {
            Text = $"Session timeout set to {timeoutMinutes} minute(s).",
            RenderStyle = ToastRenderStyle.Success,
            ShowCloseButton = true
        });
    }
}
