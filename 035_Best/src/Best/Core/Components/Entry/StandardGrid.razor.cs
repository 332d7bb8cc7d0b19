using System.Reflection;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using DevExpress.Blazor;
using Best.Controls;

namespace Best.Core.Components.Entry;

/// <summary>
/// Standard read-only list screen: a toolbar with a search filter drives a bound
/// <see cref="DxGrid"/>, with <see cref="ExtractPager{TItem}"/> doing the paging. Add
/// columns in <see cref="Columns"/>. It reloads every time its items change and carries over
/// the visitor's place (page and search text).
/// </summary>
/// <typeparam name="TItem">The list row type, bound to the grid.</typeparam>
public class StandardGrid<TItem> : ComponentBase
{
    // Probed once per closed type rather than once per row.
    private static readonly PropertyInfo[] Searchable = typeof(TItem)
        .GetProperties(BindingFlags.Public | BindingFlags.Instance)
        .Where(p => p.CanRead && p.GetIndexParameters().Length == 0
                    && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum
                        || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal)
                        || p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(DateTime?)
                        || Nullable.GetUnderlyingType(p.PropertyType) is { } u && (u.IsPrimitive || u.IsEnum)))
        .ToArray();

    /// <summary>
    /// The default <see cref="SearchText"/>: every searchable property rendered to text in the
    /// current culture, so dates and numbers match as they are shown. A screen whose searchable
    /// text has to differ sets <see cref="SearchText"/> instead.
    /// </summary>
    public static string DefaultSearchText(TItem row) => row is null
        ? string.Empty
        : string.Join(' ', Searchable.Select(p => p.GetValue(row) switch
        {
            null => string.Empty,
            DateTime d => d.ToString("g", System.Globalization.CultureInfo.CurrentCulture),
            IFormattable f => f.ToString(null, System.Globalization.CultureInfo.CurrentCulture),
            var v => v.ToString(),
        }));
    /// <summary>
    /// The list to show. Loaded into the pager again whenever a different list is assigned.
    /// </summary>
    [Parameter, EditorRequired] public IReadOnlyList<TItem> Items { get; set; } = Array.Empty<TItem>();

    /// <summary>The grid columns, in order.</summary>
    [Parameter, EditorRequired] public RenderFragment Columns { get; set; } = default!;

    /// <summary>The grid's total-summary items, rendered inside the grid.</summary>
    [Parameter] public RenderFragment? TotalSummary { get; set; }

    /// <summary>Content for the toolbar — buttons, filters and so on.</summary>
    [Parameter] public RenderFragment? ToolbarContent { get; set; }

    /// <summary>
    /// Maps a row to the text the search box filters on. Leave it <see langword="null"/> to
    /// search every searchable property of the row.
    /// </summary>
    [Parameter] public Func<TItem, string>? SearchText { get; set; }

    /// <summary>
    /// Invoked when the toolbar refreshes, before the pager refreshes — the parent reassigns the
    /// bound list when done.
    /// </summary>
    [Parameter] public EventCallback OnRefresh { get; set; }

    /// <summary>Extra CSS classes for the pane the grid is wrapped in.</summary>
    [Parameter] public string? PaneCssClass { get; set; }

    /// <summary>Extra CSS classes for the grid itself.</summary>
    [Parameter] public string? CssClass { get; set; }

    /// <summary>
    /// Passed straight to <see cref="DxGrid.KeyFieldName"/> — the row property holding each row's
    /// unique key.
    /// </summary>
    [Parameter] public string? KeyFieldName { get; set; }

    /// <summary>
    /// Passed straight to <see cref="DxGrid.FocusedRowEnabled"/> — lets the grid track and display
    /// the focused row.
    /// </summary>
    [Parameter] public bool FocusedRowEnabled { get; set; }

    /// <summary>Passed straight to <see cref="DxGrid.FocusedRowChanged"/>.</summary>
    [Parameter] public EventCallback<GridFocusedRowChangedEventArgs> FocusedRowChanged { get; set; }

    /// <summary>Passed straight to <see cref="DxGrid.RowClick"/>.</summary>
    [Parameter] public EventCallback<GridRowClickEventArgs> RowClick { get; set; }

    /// <summary>
    /// Passed straight to <see cref="DxGrid.CustomizeElement"/> — called for each rendered grid
    /// element, used to restyle a header cell or data row.
    /// </summary>
    [Parameter] public Action<GridCustomizeElementEventArgs>? CustomizeElement { get; set; }

    /// <summary>
    /// The bound <see cref="DxGrid"/> instance, captured as a component reference.
    /// </summary>
    public DxGrid? Grid { get; private set; }

    /// <summary>
    /// Extra attributes passed through to the underlying <see cref="DxGrid"/>. Editing attributes
    /// are refused, since this is a read-only list.
    /// </summary>
    [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object>? GridAttributes { get; set; }

    private ExtractPager<TItem> pager = default!;
    private IGridPaging paging = default!;
    private IReadOnlyList<TItem>? loaded;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Reports a page size into the pager through ApplyPageSize.
        __builder.OpenComponent<GridPageSizeSync>(0);
        __builder.AddComponentParameter(1, "SizeChanged", EventCallback.Factory.Create<int>(this, ApplyPageSize));
        __builder.CloseComponent();
        __builder.AddMarkupContent(2, "\r\n");
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "grid-pane-content standard-grid " + PaneCssClass);
        __builder.OpenComponent<GridToolbar>(5);
        __builder.AddComponentParameter(6, "Paging", paging);
        __builder.AddAttribute(7, "ChildContent", (RenderFragment)(toolbar => toolbar.AddContent(8, ToolbarContent)));
        __builder.CloseComponent();
        __builder.AddMarkupContent(9, "\r\n    ");
        __builder.OpenComponent<DxGrid>(10);
        __builder.AddComponentParameter(11, "Data", pager.Rows);
        __builder.AddComponentParameter(12, "PageSize", pager.PageSize);
        // The grid's own pager and filter row are off. Paging and search are handled by the
        // toolbar and ExtractPager.
        __builder.AddComponentParameter(13, "PagerVisible", false);
        __builder.AddComponentParameter(14, "ShowFilterRow", false);
        __builder.AddComponentParameter(15, "TextWrapEnabled", false);
        __builder.AddComponentParameter(16, "CssClass", CssClass);
        __builder.AddComponentParameter(17, "KeyFieldName", KeyFieldName);
        __builder.AddComponentParameter(18, "FocusedRowEnabled", FocusedRowEnabled);
        __builder.AddComponentParameter(19, "FocusedRowChanged", FocusedRowChanged);
        __builder.AddComponentParameter(20, "RowClick", RowClick);
        __builder.AddComponentParameter(21, "CustomizeElement", CustomizeElement);
        // Pass-through attributes come after the explicit grid parameters, so a matching name here
        // overrides them. PageIndex and the child fragments follow, and those cannot be
        // overridden.
        __builder.AddMultipleAttributes(22, GridAttributes);
        // The grid shows the pager's page index and reports changes back to it. The pager stays
        // the single owner of the current page.
        __builder.AddComponentParameter(23, "PageIndex", pager.PageIndex);
        __builder.AddComponentParameter(24, "PageIndexChanged", EventCallback.Factory.Create<int>(this, value => pager.PageIndex = value));
        __builder.AddAttribute(25, "Columns", (RenderFragment)(columns => columns.AddContent(26, Columns)));
        __builder.AddAttribute(27, "TotalSummary", (RenderFragment)(summary => summary.AddContent(28, TotalSummary)));
        __builder.AddComponentReferenceCapture(29, value => Grid = (DxGrid)value);
        __builder.CloseComponent();
        __builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        // The search mapping is looked up on each call, not captured once. A SearchText parameter
        // set or changed after initialisation still takes effect.
        pager = new ExtractPager<TItem>(row => (SearchText ?? DefaultSearchText)(row)) { OnChanged = StateHasChanged };
        // The toolbar gets this wrapper rather than the pager, so its refresh runs the parent's
        // OnRefresh first. The parent can then assign new Items before the pager refreshes.
        paging = new RefreshingPaging(pager, async () =>
        {
            if (OnRefresh.HasDelegate)
                await OnRefresh.InvokeAsync();
        });
    }

    protected override void OnParametersSet()
    {
        // Unmatched attributes are checked before any reload. Any key starting with "Edit" or
        // containing "Editing" throws, which keeps the grid read-only even through pass-through
        // attributes.
        var editKey = GridAttributes?.Keys.FirstOrDefault(k =>
            k.StartsWith("Edit", StringComparison.Ordinal) || k.Contains("Editing", StringComparison.Ordinal));
        if (editKey is not null)
            throw new InvalidOperationException($"StandardGrid is a read-only list; \"{editKey}\" belongs on an entry screen.");

        // Reloads only when a different list instance is assigned. A parent that changes the same
        // list in place keeps the old rows, so it must assign a new list to trigger a reload.
        if (!ReferenceEquals(loaded, Items))
        {
            loaded = Items;
            // The page and search are read before Load, since loading may reset them. They are
            // then applied in order: search first, so the page count is the filtered one, then the
            // clamped page.
            var pageIndex = pager.PageIndex;
            var search = pager.Search;
            pager.Load(Items);
            // An empty search is not reapplied, so a fresh list is not filtered by empty text.
            if (!string.IsNullOrEmpty(search))
                pager.SetSearch(search);
            // Clamps a page index that the reload left beyond the last page. For example, on page
            // 4 (index 3) with a search leaving 12 rows at 10 per page, the pager has 2 pages, so
            // the index becomes 1. This assumes PageCount is at least 1 for an empty list; with 0
            // pages the index would be -1.
            pager.PageIndex = Math.Min(pageIndex, pager.PageCount - 1);
        }
    }

    private void ApplyPageSize(int size)
    {
        // Sets the size through the pager's default-size path, then re-renders so the grid picks
        // up the new PageSize.
        pager.UseDefaultPageSize(size);
        StateHasChanged();
    }

    /// <summary>The pager as the toolbar sees it, with the parent's reload run before each refresh.</summary>
    private sealed class RefreshingPaging : IGridPaging
    {
        private readonly ExtractPager<TItem> pager;
        private readonly Func<Task> reload;

        public RefreshingPaging(ExtractPager<TItem> pager, Func<Task> reload)
        {
            this.pager = pager;
            this.reload = reload;
        }

        public int PageSize => pager.PageSize;
        public int PageIndex => pager.PageIndex;
        public int ItemCount => pager.ItemCount;
        public int PageCount => pager.PageCount;
        public bool ShowSearch => pager.ShowSearch;
        public string SearchText => pager.Search;

        public Task ToggleSearchAsync() => pager.ToggleSearchAsync();
        public Task SearchAsync(string text) => pager.SearchAsync(text);
        public Task GoToPageAsync(int index) => pager.GoToPageAsync(index);
        public Task SetPageSizeAsync(int size) => pager.SetPageSizeAsync(size);

        /// <summary>
        /// Awaits the parent's reload fully before refreshing the pager, so the pager refreshes the
        /// newly assigned list.
        /// </summary>
        public async Task RefreshAsync()
        {
            await reload();
            await pager.RefreshAsync();
        }
    }
}
