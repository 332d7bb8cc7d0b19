// A stand-in for the DevExpress Blazor library (not the real library): a grid rendered as a plain
// HTML table, with paging, focused row, row click and per-element customization.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    public interface IGrid
    {
        object GetDataItem(int visibleIndex);
    }

    public class GridRowClickEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public int VisibleIndex { get; init; }
        public MouseEventArgs MouseEventArgs { get; init; }
    }

    public class GridFocusedRowChangedEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public int VisibleIndex { get; init; }
        public object DataItem { get; init; }
    }

    public class GridCustomizeElementEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public GridElementType ElementType { get; init; }
        public int VisibleIndex { get; init; }
        public string CssClass { get; set; }
        public string Style { get; set; }
        public IDictionary<string, object> Attributes { get; } = new Dictionary<string, object>();
    }

    public class GridDataColumnCellDisplayTemplateContext
    {
        public IGrid Grid { get; init; }
        public object DataItem { get; init; }
        public object Value { get; init; }
        public string DisplayText { get; init; }
        public int VisibleIndex { get; init; }
    }

    public class DxGrid : DxComponentBase, IGrid
    {
        [Parameter] public object Data { get; set; }
        [Parameter] public int PageSize { get; set; } = 10;
        [Parameter] public int PageIndex { get; set; }
        [Parameter] public EventCallback<int> PageIndexChanged { get; set; }
        [Parameter] public bool PagerVisible { get; set; } = true;
        [Parameter] public bool ShowFilterRow { get; set; }
        [Parameter] public bool ShowGroupPanel { get; set; }
        [Parameter] public bool AutoExpandAllGroupRows { get; set; }
        [Parameter] public bool TextWrapEnabled { get; set; } = true;
        [Parameter] public string KeyFieldName { get; set; }
        [Parameter] public string Height { get; set; }
        [Parameter] public bool FocusedRowEnabled { get; set; }
        [Parameter] public EventCallback<GridFocusedRowChangedEventArgs> FocusedRowChanged { get; set; }
        [Parameter] public EventCallback<GridRowClickEventArgs> RowClick { get; set; }
        [Parameter] public Action<GridCustomizeElementEventArgs> CustomizeElement { get; set; }
        [Parameter] public RenderFragment Columns { get; set; }
        [Parameter] public RenderFragment TotalSummary { get; set; }

        readonly List<DxGridDataColumn> columns = new();
        List<object> rows = new();
        int focused = -1;

        internal void AddColumn(DxGridDataColumn column)
        {
            if (columns.Contains(column)) return;
            columns.Add(column);
            StateHasChanged();
        }

        internal void RemoveColumn(DxGridDataColumn column) => columns.Remove(column);

        protected override void OnParametersSet()
        {
            rows = (Data as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            if (focused >= rows.Count) focused = -1;
        }

        int Start => PageSize > 0 ? Math.Max(0, PageIndex) * PageSize : 0;

        IEnumerable<int> VisibleRows()
        {
            int end = PageSize > 0 ? Math.Min(rows.Count, Start + PageSize) : rows.Count;
            for (int i = Start; i < end; i++) yield return i;
        }

        public object GetDataItem(int visibleIndex) => visibleIndex >= 0 && visibleIndex < rows.Count ? rows[visibleIndex] : null;

        public void Reload() => StateHasChanged();

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenComponent<CascadingValue<DxGrid>>(0);
            b.AddComponentParameter(1, "Value", this);
            b.AddComponentParameter(2, "IsFixed", true);
            b.AddComponentParameter(3, "ChildContent", Columns);
            b.CloseComponent();

            List<DxGridDataColumn> shown = columns.Select((c, i) => (c, i))
                .OrderBy(x => x.c.VisibleIndex ?? x.i).Select(x => x.c).ToList();

            b.OpenElement(10, "div");
            AddCommon(b, 11, "dxbl-grid");
            b.OpenElement(15, "table");
            b.AddAttribute(16, "class", "table dxbl-grid-table");
            b.OpenElement(17, "thead");
            b.OpenElement(18, "tr");
            foreach (DxGridDataColumn column in shown)
            {
                b.OpenElement(19, "th");
                if (!string.IsNullOrEmpty(column.Width)) b.AddAttribute(20, "style", "width:" + column.Width);
                b.AddContent(21, column.Caption ?? column.FieldName);
                b.CloseElement();
            }
            b.CloseElement();
            b.CloseElement();
            b.OpenElement(22, "tbody");
            foreach (int index in VisibleRows())
            {
                object item = rows[index];
                var rowArgs = new GridCustomizeElementEventArgs { Grid = this, ElementType = GridElementType.DataRow, VisibleIndex = index };
                CustomizeElement?.Invoke(rowArgs);
                b.OpenElement(23, "tr");
                b.AddMultipleAttributes(24, rowArgs.Attributes);
                string css = (rowArgs.CssClass ?? "") + (FocusedRowEnabled && index == focused ? " dxbl-grid-focused-row" : "");
                if (!string.IsNullOrWhiteSpace(css)) b.AddAttribute(25, "class", css.Trim());
                if (!string.IsNullOrEmpty(rowArgs.Style)) b.AddAttribute(26, "style", rowArgs.Style);
                int row = index;
                b.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OnRowClick(row, e)));
                foreach (DxGridDataColumn column in shown)
                {
                    object value = ReadField(item, column.FieldName);
                    string text = value is IFormattable f && !string.IsNullOrEmpty(column.DisplayFormat)
                        ? f.ToString(column.DisplayFormat, CultureInfo.CurrentCulture)
                        : Convert.ToString(value, CultureInfo.CurrentCulture);
                    b.OpenElement(28, "td");
                    if (column.TextAlignment != GridTextAlignment.Auto) b.AddAttribute(29, "style", "text-align:" + column.TextAlignment.ToString().ToLowerInvariant());
                    if (column.CellDisplayTemplate is not null)
                        b.AddContent(30, column.CellDisplayTemplate(new GridDataColumnCellDisplayTemplateContext
                        {
                            Grid = this, DataItem = item, Value = value, DisplayText = text, VisibleIndex = row
                        }));
                    else
                        b.AddContent(31, text);
                    b.CloseElement();
                }
                b.CloseElement();
            }
            b.CloseElement();
            b.CloseElement();
            b.AddContent(32, TotalSummary);
            if (PagerVisible && PageSize > 0 && rows.Count > PageSize)
            {
                int pages = (rows.Count + PageSize - 1) / PageSize;
                b.OpenElement(33, "div");
                b.AddAttribute(34, "class", "dxbl-pager");
                for (int p = 0; p < pages; p++)
                {
                    int page = p;
                    b.OpenElement(35, "button");
                    b.AddAttribute(36, "type", "button");
                    b.AddAttribute(37, "class", page == PageIndex ? "dxbl-pager-page active" : "dxbl-pager-page");
                    b.AddAttribute(38, "onclick", EventCallback.Factory.Create(this, () => SetPageAsync(page)));
                    b.AddContent(39, (page + 1).ToString(CultureInfo.CurrentCulture));
                    b.CloseElement();
                }
                b.CloseElement();
            }
            b.CloseElement();
        }

        async Task SetPageAsync(int page)
        {
            PageIndex = page;
            await PageIndexChanged.InvokeAsync(page);
        }

        async Task OnRowClick(int index, MouseEventArgs e)
        {
            if (FocusedRowEnabled && focused != index)
            {
                focused = index;
                await FocusedRowChanged.InvokeAsync(new GridFocusedRowChangedEventArgs { Grid = this, VisibleIndex = index, DataItem = GetDataItem(index) });
            }
            await RowClick.InvokeAsync(new GridRowClickEventArgs { Grid = this, VisibleIndex = index, MouseEventArgs = e });
        }
    }

    public class DxGridDataColumn : ComponentBase, IDisposable
    {
        [CascadingParameter] DxGrid Grid { get; set; }
        [Parameter] public string FieldName { get; set; }
        [Parameter] public string Caption { get; set; }
        [Parameter] public string Width { get; set; }
        [Parameter] public int MinWidth { get; set; }
        [Parameter] public GridTextAlignment TextAlignment { get; set; }
        [Parameter] public bool AllowSort { get; set; } = true;
        [Parameter] public bool FilterRowEditorVisible { get; set; } = true;
        [Parameter] public string DisplayFormat { get; set; }
        [Parameter] public int GroupIndex { get; set; } = -1;
        [Parameter] public int? VisibleIndex { get; set; }
        [Parameter] public bool Visible { get; set; } = true;
        [Parameter] public RenderFragment<GridDataColumnCellDisplayTemplateContext> CellDisplayTemplate { get; set; }

        protected override void OnInitialized()
        {
            if (Visible) Grid?.AddColumn(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
        }

        public void Dispose() => Grid?.RemoveColumn(this);
    }
}
