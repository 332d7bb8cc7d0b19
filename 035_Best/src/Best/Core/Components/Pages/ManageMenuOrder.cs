/*
 * Lets an admin pick an enabled module and rearrange its menu screens and separator lines, then
 * save that order or restore the default. OnInitializedAsync fills the module list and preselects
 * the first module, and PickModule turns that module's pages into a local list of entries. The row
 * handlers (Move, AddSeparator, RemoveSeparator and the key handler) change that list and the
 * current row and set focusRow. OnAfterRenderAsync then moves the browser focus to that row
 * through JavaScript. Save writes the entry keys to the store, and Reset clears the stored order
 * and reloads the list; both then notify the app to refresh and show a toast.
 */
using Best.Controls;
using Best.Core.Components.Layout;
using Best.Core.Data;
using Best.Core.Modules;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages;

/// <summary>
/// Admin page that sets the order of one module's menu screens. Screens are moved up and down, separator lines
/// can be added below the current row or removed, and the order is saved or put back to the order Best ships with.
/// Keyboard: Ctrl+Up / Ctrl+Down move a row, Up / Down move the focus, Ctrl+Delete removes a separator, Ctrl+S saves.
/// </summary>
[Authorize(Roles = "SuperAdmin,Admin")]
[Route("/manage-menu-order")]
[ManageMenuOrder.InteractiveServerRenderMode]
public class ManageMenuOrder : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private IToastNotificationService ToastService { get; set; } = default!;
    [Inject] private AppRefreshNotifier RefreshNotifier { get; set; } = default!;
    [Inject] private MenuOrderStore Store { get; set; } = default!;
    [Inject] private ModuleRegistry Registry { get; set; } = default!;
    [Inject] private ModuleCache Modules { get; set; } = default!;

    /// <summary>
    /// Only modules with more than one non-divider default page are listed, since a single screen
    /// has nothing to reorder.
    /// </summary>
    private List<ModuleChoice> modules = [];
    /// <summary>
    /// Null means no module is chosen, and the page then renders only the combo box.
    /// </summary>
    private string? moduleKey;
    /// <summary>
    /// A working copy of the order. Edits stay here until Save, and picking a module discards them.
    /// </summary>
    private List<Entry> entries = [];
    /// <summary>
    /// Index of the highlighted row. AddSeparator inserts below it, and it follows the row focus
    /// through onfocus.
    /// </summary>
    private int current;

    // The row to focus once the next render has finished.
    private int? focusRow;
    /// <summary>
    /// Gives each plain separator a distinct key "-1", "-2" and so on. It is never reset, so
    /// numbers keep growing across module switches; Save turns these keys back into "-".
    /// </summary>
    private int separatorCount;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageHeader>(0);
        builder.AddComponentParameter(1, "Title", "Menu Order");
        builder.CloseComponent();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "p-4 menu-order-page");
        builder.AddAttribute(4, "style", "max-width: 960px;");

        builder.OpenComponent<DxFormLayout>(5);
        builder.AddComponentParameter(6, "CssClass", "floating-form");
        builder.AddComponentParameter(7, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(layout =>
        {
            layout.OpenComponent<DxFormLayoutItem>(9);
            layout.AddComponentParameter(10, "Caption", "Module");
            layout.AddComponentParameter(11, "ColSpanMd", 12);
            // The context argument is not used; the fragment only renders the combo box.
            layout.AddAttribute(12, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxComboBox<ModuleChoice, string>>(13);
                item.AddComponentParameter(14, "Data", modules);
                item.AddComponentParameter(15, "TextFieldName", "Caption");
                item.AddComponentParameter(16, "ValueFieldName", "Key");
                item.AddComponentParameter(17, "Value", moduleKey);
                // A new key rebuilds the entries from the registry. A null key, as from the clear
                // button, empties the list and hides the table.
                item.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<string>(this, (string key) => PickModule(key)));
                item.AddComponentParameter(19, "InputId", "menuOrderModuleInput");
                item.AddComponentParameter(20, "FilteringMode", DataGridFilteringMode.Contains);
                item.AddComponentParameter(21, "ShowValidationIcon", (bool?)false);
                item.AddComponentParameter(22, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(23, "NullText", "#the module whose screens to arrange");
                item.CloseComponent();
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();

        if (moduleKey != null)
        {
            builder.OpenElement(24, "table");
            builder.AddAttribute(25, "class", "table table-sm align-middle menu-order-table mt-3 mb-2");
            builder.OpenElement(26, "tbody");
            for (var i = 0; i < entries.Count; i++)
            {
                // A per-row copy of i for the lambdas below. They would otherwise all see the
                // final value of i, which equals entries.Count.
                var index = i;
                var c = entries[index];
                builder.OpenElement(27, "tr");
                builder.AddAttribute(28, "id", "menuOrderRow-" + index);
                // A row that is not current gets a trailing space and no highlight class.
                builder.AddAttribute(29, "class", (c.IsSeparator ? "menu-order-separator" : "menu-order-screen") + " " + (index == current ? "menu-order-current" : null));
                builder.AddAttribute(30, "tabindex", "0");
                // Keeping current in step with focus makes Add separator insert below the row the
                // user last focused.
                builder.AddAttribute(31, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, () => current = index));
                builder.AddAttribute(32, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, e => OnRowKeyDown(e, index)));

                builder.OpenElement(34, "td");
                if (c.IsSeparator)
                {
                    // Every separator row shows this same fixed line, whatever the entry's Text
                    // holds.
                    builder.AddMarkupContent(35, "<span class=\"menu-order-separator-line\">──────── separator ────────</span>");
                }
                else
                {
                    builder.OpenElement(36, "span");
                    builder.AddAttribute(37, "class", "menu-order-caption");
                    builder.OpenComponent<NavIcon>(38);
                    builder.AddComponentParameter(39, "Name", c.Icon);
                    builder.AddComponentParameter(40, "IconBasePath", "_content/Best.Core/icons/dx/");
                    builder.CloseComponent();
                    builder.AddContent(41, c.Text);
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(42, "td");
                builder.AddAttribute(43, "class", "text-end text-nowrap");
                builder.OpenComponent<RowMoveButtons>(44);
                // The step the buttons pass goes straight to Move, which ignores any target
                // outside the list.
                builder.AddComponentParameter(45, "Move", EventCallback.Factory.Create<int>(this, step => Move(index, step)));
                // The first row cannot move up and the last row cannot move down, so a single row
                // gets neither button.
                builder.AddComponentParameter(46, "CanMoveUp", index > 0);
                builder.AddComponentParameter(47, "CanMoveDown", index < entries.Count - 1);
                builder.AddComponentParameter(48, "UpCssClass", "menu-order-up");
                builder.AddComponentParameter(49, "DownCssClass", "menu-order-down");
                builder.CloseComponent();
                if (c.IsSeparator)
                {
                    builder.OpenComponent<RowRemoveButton>(50);
                    builder.AddComponentParameter(51, "CssClass", "menu-order-remove-separator");
                    builder.AddComponentParameter(52, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveSeparator(index)));
                    builder.AddComponentParameter(53, "Title", "Remove this separator (Ctrl+Delete)");
                    builder.CloseComponent();
                }
                builder.CloseElement();

                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "d-flex gap-2 mt-3 flex-wrap");

            builder.OpenComponent<DxButton>(56);
            builder.AddComponentParameter(57, "Text", "Save");
            builder.AddComponentParameter(58, "CssClass", "save-btn");
            builder.AddComponentParameter(59, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(60, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Save));
            builder.AddComponentParameter(61, "title", "Save this order (Ctrl+S)");
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(62);
            builder.AddComponentParameter(63, "Text", "Add separator");
            builder.AddComponentParameter(64, "CssClass", "menu-order-add-separator");
            builder.AddComponentParameter(65, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, AddSeparator));
            builder.AddComponentParameter(66, "title", "A separator line below the row the cursor is in");
            builder.AddComponentParameter(67, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(68, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(69);
            builder.AddComponentParameter(70, "Text", "Original order");
            builder.AddComponentParameter(71, "CssClass", "menu-order-reset");
            builder.AddComponentParameter(72, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(73, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            builder.AddComponentParameter(74, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ResetToOriginal));
            builder.AddComponentParameter(75, "title", "Back to the order Best ships with");
            builder.CloseComponent();

            builder.CloseElement();
        }

        builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        // Example: default pages of screen, divider, screen count as 2 non-divider pages, so that
        // module is listed; a module with one screen is not.
        modules = (await Modules.GetEnabledRegisteredAsync(Registry))
            .Where(m => Registry.DefaultPagesFor(m.Key).Count(p => !p.IsDivider) > 1)
            .Select(m => new ModuleChoice(m.Key, m.Caption))
            .ToList();
        // With no qualifying module the key is null, and the list stays empty.
        PickModule(modules.FirstOrDefault()?.Key);
    }

    private void PickModule(string? key)
    {
        moduleKey = key;
        // The rows come from PagesFor, while the module filter uses DefaultPagesFor.
        entries = key == null ? [] : ToEntries(Registry.PagesFor(key));
        current = 0;
    }

    /// <summary>
    /// Maps each page to a row. A screen is keyed by its route. A plain divider gets the next
    /// numbered key, so with the counter at 2 it becomes "-3". A group divider is keyed "-" plus
    /// its caption.
    /// </summary>
    private List<Entry> ToEntries(IEnumerable<ModulePage> pages) =>
        pages.Select(p =>
        {
            if (!p.IsDivider)
                return new Entry(p.Route, p.Caption, false, p.Icon);
            if (!p.IsGroup)
                return new Entry($"-{++separatorCount}", "──────── separator ────────", true, "list");
            return new Entry("-" + p.Caption, "──────── " + p.Caption + " ────────", true, "list");
        }).ToList();

    private void Move(int index, int step)
    {
        var target = index + step;
        // Example: Move(0, -1) gives a target of -1 and does nothing, and so does a move past the
        // last row.
        if (index < 0 || index >= entries.Count || target < 0 || target >= entries.Count)
            return;

        var entry = entries[index];
        // Removing and then inserting at the target swaps neighbours. Example: [A,B,C] with
        // Move(1, 1) removes B to give [A,C], then inserts it at 2 to give [A,C,B].
        entries.RemoveAt(index);
        entries.Insert(target, entry);
        current = target;
        // Focus follows the moved row once the next render completes.
        focusRow = target;
    }

    private void AddSeparator()
    {
        // The insert point is clamped to the list length. Example: on an empty list current is 0,
        // so Clamp(1, 0, 0) gives 0 and the separator becomes the only row.
        var at = Math.Clamp(current + 1, 0, entries.Count);
        entries.Insert(at, new Entry($"-{++separatorCount}", "separator", true, "list"));
        current = at;
        focusRow = at;
    }

    private void RemoveSeparator(int index)
    {
        // Screen rows are never removed; Ctrl+Delete on a screen row does nothing.
        if (index >= 0 && index < entries.Count && entries[index].IsSeparator)
        {
            entries.RemoveAt(index);
            // Focus goes to the row above the removed one, or to row 0 when the first row was
            // removed.
            current = Math.Max(0, index - 1);
            focusRow = current;
        }
    }

    private async Task OnRowKeyDown(KeyboardEventArgs e, int index)
    {
        // The browser's default for the keys handled here is kept back by formKeyboard.rowKeys
        // (bound after the first render); other keys, like Tab, keep theirs.
        switch (e.Key)
        {
            case "ArrowUp":
                if (e.CtrlKey)
                    Move(index, -1);
                else
                    focusRow = Math.Max(0, index - 1);
                break;
            case "ArrowDown":
                if (e.CtrlKey)
                    Move(index, 1);
                else
                    focusRow = Math.Min(entries.Count - 1, index + 1);
                break;
            case "Delete" when e.CtrlKey:
                RemoveSeparator(index);
                break;
            // The when clause covers both letters, so only Ctrl+S or Ctrl+Shift+S saves.
            case "s" or "S" when e.CtrlKey:
                await Save();
                break;
            default:
                break;
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The browser's own action for the keys OnRowKeyDown handles (Up, Down, Ctrl+Delete,
        // Ctrl+S) is kept back in the browser as the key goes down; a render comes too late.
        if (firstRender)
            await JS.InvokeVoidAsync("formKeyboard.rowKeys", ".menu-order-page", ".menu-order-table tr");
        if (focusRow is int row)
        {
            // Cleared before the call, so later renders do not pull the focus back to this row.
            focusRow = null;
            await JS.InvokeVoidAsync("formValidation.focusElement", $"#menuOrderRow-{row}");
        }
    }

    private async Task Save()
    {
        if (moduleKey == null)
            return;

        // Numbered separator keys such as "-7" are stored as "-". Group separators such as
        // "-Reports" and screen routes are stored as they are.
        Store.Save(moduleKey, entries.Select(e => e.IsSeparator && e.Key.Skip(1).All(char.IsDigit) ? "-" : e.Key));
        // Awaited before the toast, so the toast comes only after the other listeners have been
        // notified.
        await RefreshNotifier.NotifyAsync();
        ToastService.ShowToast(new ToastOptions
        {
            Text = "The " + Caption + " menu order is saved.",
            RenderStyle = ToastRenderStyle.Success,
            ShowCloseButton = true
        });
    }

    private async Task ResetToOriginal()
    {
        if (moduleKey == null)
            return;

        Store.Reset(moduleKey);
        // Reloading through PickModule rebuilds the list from the registry, so the table shows the
        // restored order and current is back at 0.
        PickModule(moduleKey);
        await RefreshNotifier.NotifyAsync();
        ToastService.ShowToast(new ToastOptions
        {
            Text = "The " + Caption + " menu is back in its original order.",
            RenderStyle = ToastRenderStyle.Info,
            ShowCloseButton = true
        });
    }

    /// <summary>
    /// Falls back to the module key, and then to an empty string, when no caption is found.
    /// </summary>
    private string Caption => modules.FirstOrDefault(m => m.Key == moduleKey)?.Caption ?? moduleKey ?? string.Empty;

    /// <summary>
    /// The Key is read only by Save. The Text of a separator is not shown, because separators
    /// render a fixed line.
    /// </summary>
    private sealed record Entry(string Key, string Text, bool IsSeparator, string Icon = "list");

    private sealed record ModuleChoice(string Key, string Caption);

    /// <summary>
    /// Makes the page run as interactive server; event handlers and the after-render JavaScript
    /// calls run only in an interactive render mode.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
