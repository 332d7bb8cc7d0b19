using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Best.Controls;

/// <summary>A small coloured label.</summary>
public class StatusBadge : ComponentBase
{
    [Parameter] public BadgeTone Tone { get; set; }
    [Parameter] public string? Text { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object>? Attributes { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddMultipleAttributes(1, Attributes);
        builder.AddAttribute(2, "class", $"status-badge status-badge-{Tone.ToString().ToLowerInvariant()} {CssClass}".Trim());
        builder.AddContent(3, Text);
        builder.CloseElement();
    }
}

/// <summary>A hint shown where a list or panel has nothing to show.</summary>
public class EmptyState : ComponentBase
{
    [Parameter] public string? Text { get; set; }
    [Parameter] public bool Small { get; set; } = true;
    [Parameter] public string? Id { get; set; }
    [Parameter] public string? CssClass { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        if (Id is not null) builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", $"empty-state {(Small ? "empty-state-small" : "")} {CssClass}".Trim());
        builder.AddContent(3, Text);
        builder.CloseElement();
    }
}

/// <summary>An icon from the icon folder, by name.</summary>
public class NavIcon : ComponentBase
{
    [Parameter] public string? Name { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public string IconBasePath { get; set; } = "_content/Best.Core/icons/dx/";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "img");
        builder.AddAttribute(1, "src", IconBasePath + (Name ?? "list") + ".svg");
        builder.AddAttribute(2, "class", ("nav-icon " + CssClass).Trim());
        builder.AddAttribute(3, "alt", "");
        builder.AddAttribute(4, "aria-hidden", "true");
        builder.CloseElement();
    }
}

/// <summary>Placeholder blocks shown while data loads.</summary>
public class Skeleton : ComponentBase
{
    public enum SkeletonKind { Line, Form, Grid }

    [Parameter] public SkeletonKind Kind { get; set; }
    [Parameter] public int Count { get; set; } = 1;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "skeleton skeleton-" + Kind.ToString().ToLowerInvariant());
        builder.AddAttribute(2, "aria-busy", "true");
        for (var i = 0; i < Math.Max(1, Count); i++)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "skeleton-block");
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}

/// <summary>A popup that asks to confirm: its content, a confirm button and (unless hidden) Cancel.</summary>
public class ConfirmDialog : ComponentBase
{
    [Parameter] public bool Visible { get; set; }
    [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
    [Parameter] public string? HeaderText { get; set; }
    [Parameter] public string? Width { get; set; }
    [Parameter] public string ConfirmText { get; set; } = "OK";
    [Parameter] public bool ShowCancel { get; set; } = true;
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public string? ConfirmCssClass { get; set; }
    [Parameter] public ButtonRenderStyle? ConfirmRenderStyle { get; set; }
    [Parameter] public bool Danger { get; set; }
    [Parameter] public bool Busy { get; set; }
    [Parameter] public bool CloseOnOutsideClick { get; set; }
    [Parameter] public EventCallback OnConfirm { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxPopup>(0);
        builder.AddComponentParameter(1, "Visible", Visible);
        builder.AddComponentParameter(2, "VisibleChanged", EventCallback.Factory.Create<bool>(this, SetVisibleAsync));
        builder.AddComponentParameter(3, "HeaderText", HeaderText);
        builder.AddComponentParameter(4, "Width", Width);
        builder.AddComponentParameter(5, "CssClass", CssClass);
        builder.AddComponentParameter(6, "CloseOnOutsideClick", CloseOnOutsideClick);
        builder.AddComponentParameter(7, "ShowFooter", true);
        builder.AddComponentParameter(8, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(_ => body => body.AddContent(0, ChildContent)));
        builder.AddComponentParameter(9, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(_ => footer =>
        {
            footer.OpenComponent<DxButton>(0);
            footer.AddComponentParameter(1, "Text", ConfirmText);
            footer.AddComponentParameter(2, "RenderStyle", ConfirmRenderStyle ?? (Danger ? ButtonRenderStyle.Danger : ButtonRenderStyle.Primary));
            footer.AddComponentParameter(3, "CssClass", ConfirmCssClass);
            footer.AddComponentParameter(4, "Enabled", !Busy);
            footer.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ConfirmAsync));
            footer.CloseComponent();
            if (ShowCancel)
            {
                footer.OpenComponent<DxButton>(6);
                footer.AddComponentParameter(7, "Text", "Cancel");
                footer.AddComponentParameter(8, "RenderStyle", ButtonRenderStyle.Secondary);
                footer.AddComponentParameter(9, "Enabled", !Busy);
                footer.AddComponentParameter(10, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetVisibleAsync(false)));
                footer.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    private async Task ConfirmAsync()
    {
        await SetVisibleAsync(false);
        await OnConfirm.InvokeAsync();
    }

    private async Task SetVisibleAsync(bool visible)
    {
        Visible = visible;
        await VisibleChanged.InvokeAsync(visible);
    }
}

/// <summary>A password box with a show/hide toggle and, optionally, a button that fills in a strong password.</summary>
public class PasswordTextBox : ComponentBase
{
    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Parameter] public string? Value { get; set; }
    [Parameter] public EventCallback<string?> ValueChanged { get; set; }
    [Parameter] public string? InputId { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public bool ShowGenerateButton { get; set; } = true;
    [Parameter] public object? Model { get; set; }
    [Parameter] public string? FieldName { get; set; }

    private bool shown;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ("password-box " + CssClass).Trim());
        builder.OpenElement(2, "input");
        if (InputId is not null) builder.AddAttribute(3, "id", InputId);
        builder.AddAttribute(4, "type", shown ? "text" : "password");
        builder.AddAttribute(5, "class", "form-control");
        builder.AddAttribute(6, "autocomplete", "new-password");
        builder.AddAttribute(7, "value", Value);
        builder.AddAttribute(8, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetAsync(e.Value?.ToString())));
        builder.CloseElement();
        builder.OpenElement(9, "button");
        builder.AddAttribute(10, "type", "button");
        builder.AddAttribute(11, "class", "password-box-toggle");
        builder.AddAttribute(12, "title", shown ? "Hide" : "Show");
        builder.AddAttribute(13, "onclick", EventCallback.Factory.Create(this, () => shown = !shown));
        builder.AddContent(14, shown ? "Hide" : "Show");
        builder.CloseElement();
        if (ShowGenerateButton)
        {
            builder.OpenElement(15, "button");
            builder.AddAttribute(16, "type", "button");
            builder.AddAttribute(17, "class", "password-box-generate");
            builder.AddAttribute(18, "onclick", EventCallback.Factory.Create(this, () => { shown = true; return SetAsync(Generate()); }));
            builder.AddContent(19, "Generate");
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    private async Task SetAsync(string? value)
    {
        Value = value;
        await ValueChanged.InvokeAsync(value);
        if (EditContext is not null && Model is not null && FieldName is not null)
            EditContext.NotifyFieldChanged(new FieldIdentifier(Model, FieldName));
    }

    /// <summary>A 14-character password with upper and lower case letters, digits and a symbol.</summary>
    public static string Generate()
    {
        const string upper = "ABCDEFGHJKLMNPQRSTUVWXYZ", lower = "abcdefghijkmnopqrstuvwxyz", digits = "23456789", symbols = "!@#$%*?";
        var all = upper + lower + digits + symbols;
        var chars = new List<char>
        {
            upper[System.Security.Cryptography.RandomNumberGenerator.GetInt32(upper.Length)],
            lower[System.Security.Cryptography.RandomNumberGenerator.GetInt32(lower.Length)],
            digits[System.Security.Cryptography.RandomNumberGenerator.GetInt32(digits.Length)],
            symbols[System.Security.Cryptography.RandomNumberGenerator.GetInt32(symbols.Length)]
        };
        while (chars.Count < 14) chars.Add(all[System.Security.Cryptography.RandomNumberGenerator.GetInt32(all.Length)]);
        return new string(chars.OrderBy(_ => System.Security.Cryptography.RandomNumberGenerator.GetInt32(1000)).ToArray());
    }
}

/// <summary>A secret shown masked, with a button that shows it and one that copies it.</summary>
public class SecretValue : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Parameter] public string? Value { get; set; }
    [Parameter] public string? InputId { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public string? KeepPrefix { get; set; }

    private bool shown;

    private string Masked
    {
        get
        {
            var value = Value ?? string.Empty;
            var prefix = KeepPrefix is not null && value.StartsWith(KeepPrefix, StringComparison.Ordinal) ? KeepPrefix : string.Empty;
            return prefix + new string('•', Math.Max(0, value.Length - prefix.Length));
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", ("secret-value " + CssClass).Trim());
        builder.OpenElement(2, "code");
        if (InputId is not null) builder.AddAttribute(3, "id", InputId);
        builder.AddContent(4, shown ? Value : Masked);
        builder.CloseElement();
        builder.OpenElement(5, "button");
        builder.AddAttribute(6, "type", "button");
        builder.AddAttribute(7, "class", "secret-value-show");
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, () => shown = !shown));
        builder.AddContent(9, shown ? "Hide" : "Show");
        builder.CloseElement();
        builder.OpenElement(10, "button");
        builder.AddAttribute(11, "type", "button");
        builder.AddAttribute(12, "class", "secret-value-copy");
        builder.AddAttribute(13, "onclick", EventCallback.Factory.Create(this, CopyAsync));
        builder.AddContent(14, "Copy");
        builder.CloseElement();
        builder.CloseElement();
    }

    private async Task CopyAsync()
    {
        try { await JS.InvokeVoidAsync("navigator.clipboard.writeText", Value ?? string.Empty); }
        catch (JSException) { }
    }
}

/// <summary>The form's validation messages for the named fields, each pointing at its input.</summary>
public class ValidationSummaryBox : ComponentBase, IDisposable
{
    [CascadingParameter] private EditContext? EditContext { get; set; }
    [Parameter] public IReadOnlyList<(string Field, string Selector)> Fields { get; set; } = Array.Empty<(string, string)>();

    private EditContext? subscribed;

    protected override void OnParametersSet()
    {
        if (ReferenceEquals(subscribed, EditContext)) return;
        if (subscribed is not null) subscribed.OnValidationStateChanged -= Changed;
        subscribed = EditContext;
        if (subscribed is not null) subscribed.OnValidationStateChanged += Changed;
    }

    private void Changed(object? sender, ValidationStateChangedEventArgs e) => StateHasChanged();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (EditContext is null) return;
        var messages = Fields
            .SelectMany(f => EditContext.GetValidationMessages(new FieldIdentifier(EditContext.Model, f.Field)).Select(m => (f.Selector, Message: m)))
            .ToList();
        if (messages.Count == 0) return;
        builder.OpenElement(0, "ul");
        builder.AddAttribute(1, "class", "validation-summary-box validation-errors");
        foreach (var (selector, message) in messages)
        {
            builder.OpenElement(2, "li");
            builder.AddAttribute(3, "class", "validation-message");
            builder.AddAttribute(4, "data-target", selector);
            builder.AddContent(5, message);
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    public void Dispose()
    {
        if (subscribed is not null) subscribed.OnValidationStateChanged -= Changed;
    }
}

/// <summary>A combo box of an enum's values, shown by their [Display] names.</summary>
public class EnumComboBox<TValue> : ComponentBase where TValue : struct, Enum
{
    [Parameter] public TValue Value { get; set; }
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>>? ValueExpression { get; set; }
    [Parameter] public string? InputId { get; set; }
    [Parameter] public string? CssClass { get; set; }

    public sealed record Option(TValue Value, string Text);

    private static readonly IReadOnlyList<Option> Options = Enum.GetValues<TValue>()
        .Select(v => new Option(v, typeof(TValue).GetField(v.ToString())?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? v.ToString()))
        .ToList();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<Option, TValue>>(0);
        builder.AddComponentParameter(1, "Data", Options);
        builder.AddComponentParameter(2, "TextFieldName", nameof(Option.Text));
        builder.AddComponentParameter(3, "ValueFieldName", nameof(Option.Value));
        builder.AddComponentParameter(4, "Value", Value);
        builder.AddComponentParameter(5, "ValueChanged", ValueChanged);
        builder.AddComponentParameter(6, "ValueExpression", ValueExpression);
        builder.AddComponentParameter(7, "InputId", InputId);
        builder.AddComponentParameter(8, "CssClass", CssClass);
        builder.CloseComponent();
    }
}

/// <summary>A date box shown in the app's date format.</summary>
public class AppDateEdit<T> : ComponentBase
{
    [Parameter] public T Date { get; set; } = default!;
    [Parameter] public EventCallback<T> DateChanged { get; set; }
    [Parameter] public Expression<Func<T>>? DateExpression { get; set; }
    [Parameter] public string? InputId { get; set; }
    [Parameter] public string? NullText { get; set; }
    [Parameter] public string? CssClass { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxDateEdit<T>>(0);
        builder.AddComponentParameter(1, "Date", Date);
        builder.AddComponentParameter(2, "DateChanged", DateChanged);
        builder.AddComponentParameter(3, "DateExpression", DateExpression);
        builder.AddComponentParameter(4, "InputId", InputId);
        builder.AddComponentParameter(5, "NullText", NullText);
        builder.AddComponentParameter(6, "CssClass", CssClass);
        builder.CloseComponent();
    }
}

/// <summary>Picks one file to attach: checks its type and size, and shows the pending or saved file.</summary>
public class SingleFileAttach : ComponentBase
{
    [Parameter] public string? Label { get; set; }
    [Parameter] public IEnumerable<string>? AllowedExtensions { get; set; }
    [Parameter] public int MaxBytes { get; set; } = 2 * 1024 * 1024;
    [Parameter] public string SelectButtonText { get; set; } = "Choose file";
    [Parameter] public object? ResetKey { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public EventCallback<FilesUploadingEventArgs> FilesUploading { get; set; }
    [Parameter] public EventCallback FileRemoved { get; set; }
    [Parameter] public string? PendingFileName { get; set; }
    [Parameter] public string? CurrentFileName { get; set; }

    private string? problem;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ("single-file-attach " + CssClass).Trim());
        if (!string.IsNullOrEmpty(Label))
        {
            builder.OpenElement(2, "label");
            builder.AddContent(3, Label);
            builder.CloseElement();
        }
        builder.OpenElement(4, "label");
        builder.AddAttribute(5, "class", "single-file-attach-select");
        builder.AddContent(6, SelectButtonText);
        builder.OpenComponent<InputFile>(7);
        builder.SetKey(ResetKey ?? string.Empty);
        if (AllowedExtensions is not null) builder.AddComponentParameter(8, "accept", string.Join(",", AllowedExtensions));
        builder.AddComponentParameter(9, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, ChosenAsync));
        builder.CloseComponent();
        builder.CloseElement();
        var name = PendingFileName ?? CurrentFileName;
        if (name is not null)
        {
            builder.OpenElement(10, "span");
            builder.AddAttribute(11, "class", "single-file-attach-name");
            builder.AddContent(12, name);
            builder.CloseElement();
            if (FileRemoved.HasDelegate)
            {
                builder.OpenElement(13, "button");
                builder.AddAttribute(14, "type", "button");
                builder.AddAttribute(15, "class", "single-file-attach-remove");
                builder.AddAttribute(16, "onclick", FileRemoved);
                builder.AddContent(17, "Remove");
                builder.CloseElement();
            }
        }
        if (problem is not null)
        {
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "validation-message");
            builder.AddContent(20, problem);
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    private async Task ChosenAsync(InputFileChangeEventArgs e)
    {
        problem = null;
        var file = e.File;
        var extension = Path.GetExtension(file.Name).ToLowerInvariant();
        if (AllowedExtensions is not null && !AllowedExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase))
        {
            problem = "Only " + string.Join(", ", AllowedExtensions) + " files.";
            return;
        }
        if (file.Size > MaxBytes)
        {
            problem = $"The file is over {MaxBytes / 1024 / 1024} MB.";
            return;
        }
        await FilesUploading.InvokeAsync(new FilesUploadingEventArgs([file]));
    }
}

/// <summary>A form pane beside a grid pane; either can be collapsed away.</summary>
public class SplitLayout : ComponentBase
{
    [Parameter] public string? Id { get; set; }
    [Parameter] public bool IsLoading { get; set; }
    [Parameter] public bool FormCollapsed { get; set; }
    [Parameter] public EventCallback<bool> FormCollapsedChanged { get; set; }
    [Parameter] public bool GridCollapsed { get; set; }
    [Parameter] public EventCallback<bool> GridCollapsedChanged { get; set; }
    [Parameter] public RenderFragment? FormPane { get; set; }
    [Parameter] public RenderFragment? GridPane { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        if (Id is not null) builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", "split-layout" + (IsLoading ? " is-loading" : ""));
        Pane(builder, 10, "split-form", FormCollapsed, FormPane, () => FormCollapsedChanged.InvokeAsync(FormCollapsed = !FormCollapsed));
        Pane(builder, 20, "split-grid", GridCollapsed, GridPane, () => GridCollapsedChanged.InvokeAsync(GridCollapsed = !GridCollapsed));
        builder.CloseElement();
    }

    private void Pane(RenderTreeBuilder builder, int seq, string css, bool collapsed, RenderFragment? content, Func<Task> toggle)
    {
        builder.OpenRegion(seq);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", css + (collapsed ? " collapsed" : ""));
        builder.OpenElement(2, "button");
        builder.AddAttribute(3, "type", "button");
        builder.AddAttribute(4, "class", "split-toggle");
        builder.AddAttribute(5, "onclick", EventCallback.Factory.Create(this, toggle));
        builder.AddContent(6, collapsed ? "Show" : "Hide");
        builder.CloseElement();
        if (!collapsed) builder.AddContent(7, content);
        builder.CloseElement();
        builder.CloseRegion();
    }
}

/// <summary>A panel with a header that opens and closes it.</summary>
public class CollapsiblePanel : ComponentBase
{
    [Parameter] public string? HeaderText { get; set; }
    [Parameter] public string? Id { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public bool Expanded { get; set; }
    [Parameter] public EventCallback<bool> ExpandedChanged { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }
    [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object>? Attributes { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "section");
        builder.AddMultipleAttributes(1, Attributes);
        if (Id is not null) builder.AddAttribute(2, "id", Id);
        builder.AddAttribute(3, "class", ("collapsible-panel " + (Expanded ? "expanded " : "") + CssClass).Trim());
        builder.OpenElement(4, "button");
        builder.AddAttribute(5, "type", "button");
        builder.AddAttribute(6, "class", "collapsible-panel-header");
        builder.AddAttribute(7, "aria-expanded", Expanded ? "true" : "false");
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, () => ExpandedChanged.InvokeAsync(Expanded = !Expanded)));
        builder.AddContent(9, HeaderText);
        builder.CloseElement();
        if (Expanded)
        {
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "collapsible-panel-body");
            builder.AddContent(12, ChildContent);
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}

/// <summary>The bar above a grid: its buttons, the search box and the pager.</summary>
public class GridToolbar : ComponentBase
{
    [Parameter] public IGridPaging? Paging { get; set; }
    [Parameter] public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "grid-toolbar");
        builder.AddContent(2, ChildContent);
        if (Paging is { } paging)
        {
            Button(builder, 10, "grid-search-toggle", "Search", paging.ToggleSearchAsync);
            if (paging.ShowSearch)
            {
                builder.OpenElement(20, "input");
                builder.AddAttribute(21, "type", "search");
                builder.AddAttribute(22, "class", "grid-search form-control");
                builder.AddAttribute(23, "value", paging.SearchText);
                builder.AddAttribute(24, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => paging.SearchAsync(e.Value?.ToString() ?? string.Empty)));
                builder.CloseElement();
            }
            Button(builder, 30, "grid-refresh", "Refresh", paging.RefreshAsync);
            Button(builder, 40, "grid-prev", "‹", () => paging.GoToPageAsync(paging.PageIndex - 1));
            builder.OpenElement(50, "span");
            builder.AddAttribute(51, "class", "grid-page-info");
            builder.AddContent(52, string.Format(CultureInfo.CurrentCulture, "{0} / {1} ({2:N0})", paging.PageIndex + 1, paging.PageCount, paging.ItemCount));
            builder.CloseElement();
            Button(builder, 60, "grid-next", "›", () => paging.GoToPageAsync(paging.PageIndex + 1));
        }
        builder.CloseElement();
    }

    private void Button(RenderTreeBuilder builder, int seq, string css, string text, Func<Task> click)
    {
        builder.OpenRegion(seq);
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", css);
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create(this, click));
        builder.AddContent(4, text);
        builder.CloseElement();
        builder.CloseRegion();
    }
}

/// <summary>A grid column of a UTC date, shown on the user's clock.</summary>
public class DateColumn : ComponentBase
{
    [Parameter] public string FieldName { get; set; } = string.Empty;
    [Parameter] public string? Caption { get; set; }
    [Parameter] public int? VisibleIndex { get; set; }
    [Parameter] public string? Width { get; set; } = "150px";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridDataColumn>(0);
        builder.AddComponentParameter(1, "FieldName", FieldName);
        builder.AddComponentParameter(2, "Caption", Caption);
        builder.AddComponentParameter(3, "VisibleIndex", VisibleIndex);
        builder.AddComponentParameter(4, "Width", Width);
        builder.AddComponentParameter(5, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            cell.AddContent(0, context.Value switch
            {
                DateTime utc => ClientTime.ToClient(utc).ToString("g", CultureInfo.CurrentCulture),
                DateTimeOffset at => ClientTime.ToClient(at.UtcDateTime).ToString("g", CultureInfo.CurrentCulture),
                _ => context.DisplayText
            })));
        builder.CloseComponent();
    }
}

/// <summary>The up and down buttons of a row in an ordered list; Move gets -1 or +1.</summary>
public class RowMoveButtons : ComponentBase
{
    [Parameter] public EventCallback<int> Move { get; set; }
    [Parameter] public bool CanMoveUp { get; set; }
    [Parameter] public bool CanMoveDown { get; set; }
    [Parameter] public string? UpCssClass { get; set; }
    [Parameter] public string? DownCssClass { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        Arrow(builder, 0, UpCssClass, "▲", "Move up", CanMoveUp, -1);
        Arrow(builder, 10, DownCssClass, "▼", "Move down", CanMoveDown, 1);
    }

    private void Arrow(RenderTreeBuilder builder, int seq, string? css, string text, string title, bool enabled, int step)
    {
        builder.OpenRegion(seq);
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", ("row-move " + css).Trim());
        builder.AddAttribute(3, "title", title);
        if (!enabled) builder.AddAttribute(4, "disabled", true);
        builder.AddAttribute(5, "onclick", EventCallback.Factory.Create(this, () => Move.InvokeAsync(step)));
        builder.AddContent(6, text);
        builder.CloseElement();
        builder.CloseRegion();
    }
}

/// <summary>The remove button of a row.</summary>
public class RowRemoveButton : ComponentBase
{
    [Parameter] public EventCallback<MouseEventArgs> Click { get; set; }
    [Parameter] public string? CssClass { get; set; }
    [Parameter] public string? Title { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", ("row-remove " + CssClass).Trim());
        builder.AddAttribute(3, "title", Title);
        builder.AddAttribute(4, "onclick", Click);
        builder.AddContent(5, "×");
        builder.CloseElement();
    }
}

/// <summary>Asks the browser to confirm leaving the page while a form has unsaved typing (script exitGuard.js).</summary>
public class ExitGuard : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; } = default!;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (!firstRender) return;
        try { await JS.InvokeVoidAsync("exitGuard.attach"); }
        catch (JSException) { }
        catch (JSDisconnectedException) { }
    }
}
