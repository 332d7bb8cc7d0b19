/*
 * Backs a page that lists, edits, adds and toggles module records through short-lived
 * CoreDbContext instances, with a grid beside an edit form. Modules load sorted by SortOrder and
 * filtered by the registry's exclusions. Clicking a row puts one clone into the form and keeps a
 * second clone as the baseline for spotting unsaved edits. Saves and enable toggles write to the
 * database, invalidate the module cache, then call the shared refresh notifier. The page also
 * subscribes to that notifier during initialization and reloads when it fires, and Dispose removes
 * the subscription.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.JSInterop;
using Best.Core.Data;
using Best.Core.Entry;
using Best.Core.Models;
using Best.Core.Modules;

namespace Best.Core.Components.Pages;

public partial class ManageModules : ComponentBase, IDisposable
{
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private ModuleRegistry Registry { get; set; } = null!;
    [Inject] private ModuleCache ModuleCache { get; set; } = null!;
    [Inject] private AppRefreshNotifier RefreshNotifier { get; set; } = null!;
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private IToastNotificationService ToastService { get; set; } = null!;
    [Inject] private IDbContextFactory<CoreDbContext> DbFactory { get; set; } = null!;

    /// <summary>
    /// The form's working copy; an Id of 0 means a new, unsaved module, which is how isEditing
    /// chooses between edit and add mode.
    /// </summary>
    private Module module = new Module();
    /// <summary>
    /// Fixed snapshot taken when a row is opened; null in new mode, so HasUnsavedChanges reports
    /// false there.
    /// </summary>
    private Module? originalModule;
    /// <summary>
    /// Stays true until the first load and subscription finish, and OnAfterRenderAsync skips the
    /// keyboard script setup while it is true.
    /// </summary>
    private bool isLoading = true;
    private bool editPaneCollapsed;
    private bool gridPaneCollapsed;
    private List<Module> modules = new();

    private bool isEditing => module.Id != 0;

    protected override async Task OnInitializedAsync()
    {
        await LoadModulesAsync();
        RefreshNotifier.RefreshRequested += HandleExternalRefreshAsync;
        isLoading = false;
    }

    private async Task HandleExternalRefreshAsync()
    {
        await LoadModulesAsync();
        // The refresh event may be raised outside this component's dispatcher, so the re-render is
        // routed through InvokeAsync.
        await InvokeAsync(StateHasChanged);
    }

    public void Dispose() => RefreshNotifier.RefreshRequested -= HandleExternalRefreshAsync;

    private void OnModulesCustomizeElement(GridCustomizeElementEventArgs e)
    {
        if (e.ElementType != GridElementType.DataRow) return;

        // Only the row whose Id matches the form's module is marked; in new mode (Id 0) no row
        // gets the class.
        if (isEditing && e.Grid.GetDataItem(e.VisibleIndex) is Module row && row.Id == module.Id)
            e.CssClass = "grid-row-editing";
    }

    private async Task LoadModulesAsync()
    {
        await using var context = await DbFactory.CreateDbContextAsync();
        var all = await context.Modules.OrderBy(m => m.SortOrder).ToListAsync();
        // Sorting happens in the query, while the registry filter runs in memory afterwards, so
        // excluded keys are fetched but never reach the grid.
        modules = all.Where(m => !Registry.IsExcluded(m.Key)).ToList();
    }

    private static readonly (string Label, string Selector)[] ValidatedFields =
    [
        ("Key", "#moduleKeyInput"),
        ("Caption", "#moduleCaptionInput"),
        ("Route", "#moduleRouteInput"),
    ];

    private async Task OnGridRowClick(GridRowClickEventArgs e)
    {
        if (e.Grid.GetDataItem(e.VisibleIndex) is not Module item) return;

        // Opening another row while the form has unsaved edits prompts first,
        // rather than silently discarding them.
        if (isEditing && HasUnsavedChanges())
        {
            var save = await DialogService.ConfirmAsync(new MessageBoxOptions
            {
                Title = "Unsaved Changes",
                Text = $"You have unsaved changes to \"{module.Caption}\". Save them before switching?",
                OkButtonText = "Save",
                CancelButtonText = "Cancel",
            });
            // The clicked row is not opened after this prompt, even when the save succeeds, so the
            // user must click it again; choosing Cancel keeps the current edits in the form.
            if (save)
                await SaveModuleAsync();
            return;
        }

        // Two separate clones: the form edits one, the other stays fixed for comparison, and the
        // grid's own item is left untouched until a save reloads the list.
        module = Clone(item);
        originalModule = Clone(item);
        editPaneCollapsed = false;
    }

    private static Module Clone(Module source) => new Module
    {
        Id = source.Id,
        Key = source.Key,
        Caption = source.Caption,
        Description = source.Description,
        Route = source.Route,
        SortOrder = source.SortOrder,
        IsEnabled = source.IsEnabled,
    };

    private bool HasUnsavedChanges()
    {
        if (originalModule == null) return false;

        // Id is left out because it does not change while editing; for example, changing Caption
        // from "Sales" to "Sales2" and back makes this false again.
        return module.Key != originalModule.Key
               || module.Caption != originalModule.Caption
               || module.Description != originalModule.Description
               || module.Route != originalModule.Route
               || module.SortOrder != originalModule.SortOrder
               || module.IsEnabled != originalModule.IsEnabled;
    }

    private async Task SaveModuleAsync()
    {
        // The mode is read once before the write, so the Update/Add choice and the toast wording
        // rest on the same value.
        var wasEditing = isEditing;
        try
        {
            await using var context = await DbFactory.CreateDbContextAsync();
            // Update marks every column of the detached clone as modified, while Add inserts a new
            // row.
            if (wasEditing)
                context.Modules.Update(module);
            else
                context.Modules.Add(module);

            await context.SaveChangesAsync();

            ModuleCache.Invalidate();
            ToastService.ShowToast(new ToastOptions
            {
                Text = $"Module \"{module.Caption}\" {(wasEditing ? "updated" : "saved")} successfully.",
                RenderStyle = ToastRenderStyle.Success,
                ShowCloseButton = true,
            });
            module = new Module();
            originalModule = null;

            await LoadModulesAsync();
            // Yields once before notifying listeners, so other pending work on the dispatcher can
            // run before the notification starts.
            await Task.Yield();
            await RefreshNotifier.NotifyAsync();
        }
        catch (DbUpdateConcurrencyException)
        {
            // An update that matches no row raises a concurrency exception, so the form is cleared
            // and the list reloaded instead of keeping a stale edit.
            ToastService.ShowToast(new ToastOptions
            {
                Text = $"\"{module.Caption}\" was already deleted elsewhere. Refreshing the list.",
                RenderStyle = ToastRenderStyle.Danger,
                ShowCloseButton = true,
            });
            module = new Module();
            originalModule = null;
            await LoadModulesAsync();
        }
        catch (DbUpdateException ex) when (ex.InnerException?.Message.Contains("IX_Modules_Key") == true)
        {
            // Detected by the unique index name in the provider's inner message; the form keeps
            // its values so the user can change the key and save again.
            ToastService.ShowToast(new ToastOptions
            {
                Text = $"A module with the key \"{module.Key}\" already exists.",
                RenderStyle = ToastRenderStyle.Danger,
                ShowCloseButton = true,
            });
        }
        catch (Exception ex)
        {
            // Any other failure also leaves the form and the baseline unchanged.
            ToastService.ShowToast(new ToastOptions
            {
                Text = $"Error saving module: {ex.Message}",
                RenderStyle = ToastRenderStyle.Danger,
                ShowCloseButton = true,
            });
        }
    }

    // "Enabled" checkbox column lives inside the grid itself, wrapped in an onclick-stop
    // div (CellDisplayTemplate) so toggling it doesn't also open the row the way a
    // whole-row click does.
    private async Task ToggleEnabledAsync(Module item, bool value)
    {
        // The grid's own item is changed in place. If the save throws, the checkbox gets its old
        // value back, or the list reloads when the row is gone.
        item.IsEnabled = value;

        try
        {
            await using var context = await DbFactory.CreateDbContextAsync();
            // Attaching the item and marking only IsEnabled as modified means just that column is
            // written.
            context.Modules.Attach(item);
            context.Entry(item).Property(m => m.IsEnabled).IsModified = true;
            await context.SaveChangesAsync();
        }
        catch (DbUpdateConcurrencyException)
        {
            // Reverts the in-memory value so the checkbox matches the database before the list
            // reloads.
            item.IsEnabled = !value;
            ToastService.ShowToast(new ToastOptions
            {
                Text = $"\"{item.Caption}\" was already deleted elsewhere. Refreshing the list.",
                RenderStyle = ToastRenderStyle.Danger,
                ShowCloseButton = true,
            });
            await LoadModulesAsync();
            return;
        }
        catch (Exception ex)
        {
            // Reverts the checkbox value, but the list is not reloaded here.
            item.IsEnabled = !value;
            ToastService.ShowToast(new ToastOptions
            {
                Text = $"Error saving module: {ex.Message}",
                RenderStyle = ToastRenderStyle.Danger,
                ShowCloseButton = true,
            });
            return;
        }

        // The cache is invalidated and the notifier called only after the write succeeded.
        ModuleCache.Invalidate();
        ToastService.ShowToast(new ToastOptions
        {
            Text = $"\"{item.Caption}\" {(value ? "enabled" : "disabled")}.",
            RenderStyle = ToastRenderStyle.Success,
            ShowCloseButton = true,
        });
        await Task.Yield();
        await RefreshNotifier.NotifyAsync();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Runs after every render once loading is done, not just the first one, passing the editor
        // root id and the save and reset button selectors.
        if (!isLoading)
            await JS.InvokeVoidAsync("formKeyboard.init", "moduleEditorRoot", ".save-btn", ".reset-btn");
    }

    private Task ResetForm()
    {
        // Edit mode: restore the loaded module's fields. New mode: clear back to a blank slate.
        if (isEditing)
        {
            // Restores from the baseline only when a field differs, otherwise the form is left as
            // it is.
            if (originalModule != null && HasUnsavedChanges()) module = Clone(originalModule);
            return Task.CompletedTask;
        }

        return StartNew();
    }

    private Task StartNew()
    {
        // Clearing the baseline as well as the form returns the page to new mode with nothing
        // counted as unsaved.
        module = new Module();
        originalModule = null;
        return Task.CompletedTask;
    }
}
