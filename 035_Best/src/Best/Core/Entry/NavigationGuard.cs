using DevExpress.Blazor;
using Best.Core.Modules;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;

namespace Best.Core.Entry;

/// <summary>
/// One app-wide switch for leaving an edit screen, because a screen cannot see the
/// menu being clicked and the menu cannot see what the screen holds.
///
/// Whenever a menu link or button is clicked, this is asked first: if the screen
/// being left has typed work in it, a dialog asks whether to save it as a draft
/// before going, or to cancel and stay.
/// </summary>
public sealed class NavigationGuard(IDialogService dialogs, IToastNotificationService toasts, NavigationManager navigation, ModuleRegistry registry, ILogger<NavigationGuard> logger)
{
    /// <summary>
    /// Only one screen is held at a time, so a later Register replaces the earlier one without
    /// notice.
    /// </summary>
    private IEditScreen? current;

    /// <summary>The screen being edited right now, if any.</summary>
    public IEditScreen? Current => current;

    /// <summary>An edit screen announces it is now the work in hand.</summary>
    public void Register(IEditScreen screen) => current = screen;

    /// <summary>The screen is gone - only if it was still the announced one.</summary>
    public void Unregister(IEditScreen screen)
    {
        // The reference check lets an old screen that is torn down after its successor registered
        // leave the successor in place.
        if (ReferenceEquals(current, screen)) current = null;
    }

    /// <summary>True once the menu click may proceed.</summary>
    public async Task<bool> ConfirmLeaveAsync()
    {
        // Copied once so that every later step, including the awaited dialog, works on the same
        // screen even if Register or Unregister runs meanwhile.
        IEditScreen? screen = current;
        if (screen is null || !screen.HasUnsavedWork) return true;

        if (!await dialogs.ConfirmAsync(new MessageBoxOptions
            {
                Title = "Unsaved Changes",
                Text = "Modified information - would you like to save?",
                OkButtonText = "Save", CancelButtonText = "Cancel"
            }))
        {
            // Cancel or a dismissed dialog keeps the person on the page, and no draft is kept.
            return false;
        }

        // Keep the typing as a draft before going - saving is what the answer means,
        // and an invoice that fails to save must not send the person away.
        string name = registry.FindPage(navigation.ToBaseRelativePath(navigation.Uri).Split('?', '#')[0])?.Caption
            ?? screen.FormName;

        // The page caption is looked up with the query and fragment removed, and FormName is used
        // when no registered page matches. A false result or a throw from KeepDraftAsync both end
        // in the danger toast and a refusal.
        try
        {
            if (await screen.KeepDraftAsync())
            {
                toasts.ShowToast(new ToastOptions
                {
                    Text = "Draft saved - " + name,
                    RenderStyle = ToastRenderStyle.Success,
                    ShowCloseButton = true
                });
                return true;
            }
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "Keeping {Form} as a draft before leaving failed", name);
        }

        toasts.ShowToast(new ToastOptions
        {
            Text = "The draft of " + name + " could not be saved - staying here so nothing is lost.",
            RenderStyle = ToastRenderStyle.Danger,
            ShowCloseButton = true
        });
        return false;
    }

    /// <summary>The menu link's own navigation - confirm first, then go.</summary>
    public async Task<bool> NavigateAsync(string route)
    {
        if (!await ConfirmLeaveAsync()) return false;
        // Trimming the leading slash makes the route relative to the base URI, so an app under a
        // path base stays inside it.
        navigation.NavigateTo(route.TrimStart('/'), forceLoad: false);
        return true;
    }
}
