// A stand-in for the DevExpress Blazor library (not the real library): buttons and data editors
// rendered as plain HTML buttons, inputs, textareas and selects that bind their values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    /// <summary>The members every stand-in component shares.</summary>
    public abstract class DxComponentBase : ComponentBase
    {
        [Parameter] public string CssClass { get; set; }
        [Parameter] public string Width { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> Attributes { get; set; }

        protected void AddCommon(RenderTreeBuilder b, int seq, string baseClass)
        {
            b.AddMultipleAttributes(seq, Attributes);
            b.AddAttribute(seq + 1, "class", string.IsNullOrEmpty(CssClass) ? baseClass : baseClass + " " + CssClass);
            if (!string.IsNullOrEmpty(Width))
                b.AddAttribute(seq + 2, "style", "width:" + Width);
        }

        internal static object ReadField(object item, string field)
        {
            if (item is null || string.IsNullOrEmpty(field)) return item;
            // A dotted name follows the path, property by property.
            foreach (string name in field.Split('.'))
                item = item?.GetType().GetProperty(name)?.GetValue(item);
            return item;
        }
    }

    /// <summary>An editor bound to one value; tells the enclosing EditForm when the value changes.</summary>
    public abstract class DxEditorBase : DxComponentBase
    {
        [CascadingParameter] protected EditContext EditContext { get; set; }
        [Parameter] public string InputId { get; set; }
        [Parameter] public string NullText { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public bool ReadOnly { get; set; }
        [Parameter] public SizeMode? SizeMode { get; set; }
        [Parameter] public bool? ShowValidationIcon { get; set; }
        [Parameter] public bool? ValidationEnabled { get; set; }
        [Parameter] public DataEditorClearButtonDisplayMode ClearButtonDisplayMode { get; set; }

        protected void Notify(LambdaExpression expression)
        {
            if (EditContext is null || expression is null) return;
            if (expression.Body is MemberExpression member && member.Expression is not null)
            {
                object model = Expression.Lambda(member.Expression).Compile().DynamicInvoke();
                EditContext.NotifyFieldChanged(new FieldIdentifier(model, member.Member.Name));
            }
        }

        protected void AddInputBasics(RenderTreeBuilder b, int seq, string baseClass)
        {
            AddCommon(b, seq, baseClass);
            if (!string.IsNullOrEmpty(InputId)) b.AddAttribute(seq + 3, "id", InputId);
            if (!string.IsNullOrEmpty(NullText)) b.AddAttribute(seq + 4, "placeholder", NullText);
            if (!Enabled) b.AddAttribute(seq + 5, "disabled", true);
            if (ReadOnly) b.AddAttribute(seq + 6, "readonly", true);
        }
    }

    public class DxButton : DxComponentBase
    {
        [Parameter] public string Text { get; set; }
        /// <summary>The button's content; its argument is the button's text as a fragment.</summary>
        [Parameter] public RenderFragment<RenderFragment> ChildContent { get; set; }
        [Parameter] public ButtonRenderStyle RenderStyle { get; set; } = ButtonRenderStyle.Primary;
        [Parameter] public ButtonRenderStyleMode RenderStyleMode { get; set; }
        [Parameter] public SizeMode? SizeMode { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public bool SubmitFormOnClick { get; set; }
        [Parameter] public string NavigateUrl { get; set; }
        [Parameter] public string IconCssClass { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> Click { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            string style = "dxbl-btn dxbl-btn-" + RenderStyle.ToString().ToLowerInvariant()
                + (RenderStyleMode == ButtonRenderStyleMode.Contained ? "" : " dxbl-btn-" + RenderStyleMode.ToString().ToLowerInvariant());
            if (!string.IsNullOrEmpty(NavigateUrl))
            {
                b.OpenElement(0, "a");
                AddCommon(b, 1, style);
                b.AddAttribute(5, "href", NavigateUrl);
            }
            else
            {
                b.OpenElement(0, "button");
                AddCommon(b, 1, style);
                b.AddAttribute(5, "type", SubmitFormOnClick ? "submit" : "button");
                if (!Enabled) b.AddAttribute(6, "disabled", true);
                if (Click.HasDelegate) b.AddAttribute(7, "onclick", Click);
            }
            if (!string.IsNullOrEmpty(IconCssClass))
            {
                b.OpenElement(8, "span");
                b.AddAttribute(9, "class", IconCssClass);
                b.CloseElement();
            }
            if (ChildContent is not null) b.AddContent(11, ChildContent(text => text.AddContent(0, Text)));
            else b.AddContent(10, Text);
            b.CloseElement();
        }
    }

    public class DxTextBox : DxEditorBase
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public EventCallback<string> TextChanged { get; set; }
        [Parameter] public Expression<Func<string>> TextExpression { get; set; }
        [Parameter] public bool Password { get; set; }
        [Parameter] public int? MaxLength { get; set; }
        [Parameter] public BindValueMode BindValueMode { get; set; }

        ElementReference input;

        /// <summary>Moves the keyboard focus into the box.</summary>
        public ValueTask FocusAsync() => input.FocusAsync();

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "input");
            AddInputBasics(b, 1, "dxbl-text-edit form-control");
            b.AddAttribute(10, "type", Password ? "password" : "text");
            if (MaxLength is int max) b.AddAttribute(11, "maxlength", max);
            b.AddAttribute(12, "value", Text);
            b.AddAttribute(13, BindValueMode == BindValueMode.OnLostFocus ? "onchange" : "oninput",
                EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            b.AddElementReferenceCapture(14, r => input = r);
            b.CloseElement();
        }

        async Task OnChange(ChangeEventArgs e)
        {
            Text = e.Value?.ToString();
            await TextChanged.InvokeAsync(Text);
            Notify(TextExpression);
        }
    }

    public class DxMemo : DxEditorBase
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public EventCallback<string> TextChanged { get; set; }
        [Parameter] public Expression<Func<string>> TextExpression { get; set; }
        [Parameter] public int Rows { get; set; } = 3;
        [Parameter] public BindValueMode BindValueMode { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "textarea");
            AddInputBasics(b, 1, "dxbl-memo-edit form-control");
            b.AddAttribute(10, "rows", Rows);
            b.AddAttribute(11, "value", Text);
            b.AddAttribute(12, BindValueMode == BindValueMode.OnLostFocus ? "onchange" : "oninput",
                EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            b.CloseElement();
        }

        async Task OnChange(ChangeEventArgs e)
        {
            Text = e.Value?.ToString();
            await TextChanged.InvokeAsync(Text);
            Notify(TextExpression);
        }
    }

    public class DxCheckBox<TChecked> : DxEditorBase
    {
        [Parameter] public TChecked Checked { get; set; }
        [Parameter] public EventCallback<TChecked> CheckedChanged { get; set; }
        [Parameter] public Expression<Func<TChecked>> CheckedExpression { get; set; }
        [Parameter] public LabelPosition LabelPosition { get; set; } = LabelPosition.Right;
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public bool AllowIndeterminateStateByClick { get; set; }
        [Parameter] public bool AllowGrayed { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "label");
            AddCommon(b, 1, "dxbl-checkbox");
            if (LabelPosition == LabelPosition.Left) b.AddContent(5, ChildContent);
            b.OpenElement(6, "input");
            b.AddAttribute(7, "type", "checkbox");
            if (!string.IsNullOrEmpty(InputId)) b.AddAttribute(8, "id", InputId);
            if (!Enabled || ReadOnly) b.AddAttribute(9, "disabled", true);
            b.AddAttribute(10, "checked", Checked is true);
            b.AddAttribute(11, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            b.CloseElement();
            if (LabelPosition == LabelPosition.Right) b.AddContent(12, ChildContent);
            b.CloseElement();
        }

        async Task OnChange(ChangeEventArgs e)
        {
            bool value = e.Value is bool v ? v : string.Equals(e.Value?.ToString(), "true", StringComparison.OrdinalIgnoreCase) || e.Value?.ToString() == "on";
            Checked = (TChecked)(object)value;
            await CheckedChanged.InvokeAsync(Checked);
            Notify(CheckedExpression);
        }
    }

    /// <summary>The context of a combo box item template.</summary>
    public class ComboBoxItemDisplayTemplateContext<TData>
    {
        public TData DataItem { get; init; }
        public string DisplayText { get; init; }
    }

    public class DxComboBox<TData, TValue> : DxEditorBase
    {
        [Parameter] public IEnumerable<TData> Data { get; set; }
        [Parameter] public string TextFieldName { get; set; }
        [Parameter] public string ValueFieldName { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
        [Parameter] public ListSearchMode SearchMode { get; set; }
        [Parameter] public ListSearchFilterCondition SearchFilterCondition { get; set; }
        [Parameter] public DataGridFilteringMode FilteringMode { get; set; }
        [Parameter] public RenderFragment<ComboBoxItemDisplayTemplateContext<TData>> ItemDisplayTemplate { get; set; }

        List<TData> items = new();

        protected override void OnParametersSet() => items = Data?.ToList() ?? new List<TData>();

        TValue ValueOf(TData item) => string.IsNullOrEmpty(ValueFieldName) ? (TValue)(object)item : (TValue)ReadField(item, ValueFieldName);

        string TextOf(TData item) => Convert.ToString(string.IsNullOrEmpty(TextFieldName) ? item : ReadField(item, TextFieldName), CultureInfo.CurrentCulture);

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "select");
            AddInputBasics(b, 1, "dxbl-combobox form-select");
            b.AddAttribute(10, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            b.OpenElement(11, "option");
            b.AddAttribute(12, "value", "");
            b.AddContent(13, NullText);
            b.CloseElement();
            for (int i = 0; i < items.Count; i++)
            {
                b.OpenElement(14, "option");
                b.AddAttribute(15, "value", i.ToString(CultureInfo.InvariantCulture));
                if (EqualityComparer<TValue>.Default.Equals(ValueOf(items[i]), Value) && Value is not null)
                    b.AddAttribute(16, "selected", true);
                b.AddContent(17, TextOf(items[i]));
                b.CloseElement();
            }
            b.CloseElement();
        }

        async Task OnChange(ChangeEventArgs e)
        {
            Value = int.TryParse(e.Value?.ToString(), out int i) && i >= 0 && i < items.Count ? ValueOf(items[i]) : default;
            await ValueChanged.InvokeAsync(Value);
            Notify(ValueExpression);
        }
    }

    public class DxTagBox<TData, TValue> : DxEditorBase
    {
        [Parameter] public IEnumerable<TData> Data { get; set; }
        [Parameter] public string TextFieldName { get; set; }
        [Parameter] public string ValueFieldName { get; set; }
        [Parameter] public IEnumerable<TValue> Values { get; set; }
        [Parameter] public EventCallback<IEnumerable<TValue>> ValuesChanged { get; set; }
        [Parameter] public Expression<Func<IEnumerable<TValue>>> ValuesExpression { get; set; }

        List<TData> items = new();

        protected override void OnParametersSet() => items = Data?.ToList() ?? new List<TData>();

        TValue ValueOf(TData item) => string.IsNullOrEmpty(ValueFieldName) ? (TValue)(object)item : (TValue)ReadField(item, ValueFieldName);

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "select");
            AddInputBasics(b, 1, "dxbl-tagbox form-select");
            b.AddAttribute(10, "multiple", true);
            b.AddAttribute(11, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            List<TValue> chosen = Values?.ToList() ?? new List<TValue>();
            for (int i = 0; i < items.Count; i++)
            {
                b.OpenElement(12, "option");
                b.AddAttribute(13, "value", i.ToString(CultureInfo.InvariantCulture));
                if (chosen.Contains(ValueOf(items[i]))) b.AddAttribute(14, "selected", true);
                b.AddContent(15, Convert.ToString(string.IsNullOrEmpty(TextFieldName) ? items[i] : ReadField(items[i], TextFieldName), CultureInfo.CurrentCulture));
                b.CloseElement();
            }
            b.CloseElement();
        }

        async Task OnChange(ChangeEventArgs e)
        {
            IEnumerable<string> picked = e.Value as IEnumerable<string> ?? (e.Value as string)?.Split(',') ?? Array.Empty<string>();
            Values = picked.Select(p => int.TryParse(p, out int i) ? i : -1).Where(i => i >= 0 && i < items.Count)
                .Select(i => ValueOf(items[i])).ToList();
            await ValuesChanged.InvokeAsync(Values);
            Notify(ValuesExpression);
        }
    }

    public class DxSpinEdit<T> : DxEditorBase
    {
        [Parameter] public T Value { get; set; }
        [Parameter] public EventCallback<T> ValueChanged { get; set; }
        [Parameter] public Expression<Func<T>> ValueExpression { get; set; }
        [Parameter] public T MinValue { get; set; }
        [Parameter] public T MaxValue { get; set; }
        [Parameter] public T Increment { get; set; }
        [Parameter] public bool ShowSpinButtons { get; set; } = true;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "input");
            AddInputBasics(b, 1, "dxbl-spin-edit form-control");
            b.AddAttribute(10, "type", "number");
            if (MinValue is not null && !Equals(MinValue, default(T))) b.AddAttribute(11, "min", Convert.ToString(MinValue, CultureInfo.InvariantCulture));
            if (MaxValue is not null && !Equals(MaxValue, default(T))) b.AddAttribute(12, "max", Convert.ToString(MaxValue, CultureInfo.InvariantCulture));
            if (Increment is not null && !Equals(Increment, default(T))) b.AddAttribute(13, "step", Convert.ToString(Increment, CultureInfo.InvariantCulture));
            b.AddAttribute(14, "value", Convert.ToString(Value, CultureInfo.InvariantCulture));
            b.AddAttribute(15, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            b.CloseElement();
        }

        async Task OnChange(ChangeEventArgs e)
        {
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            string text = e.Value?.ToString();
            if (string.IsNullOrWhiteSpace(text))
                Value = default;
            else
            {
                try { Value = (T)Convert.ChangeType(text, target, CultureInfo.InvariantCulture); }
                catch (FormatException) { return; }
                catch (OverflowException) { return; }
            }
            // A value past a set limit is taken as the limit.
            if (MinValue is not null && !Equals(MinValue, default(T)) && Comparer<T>.Default.Compare(Value, MinValue) < 0) Value = MinValue;
            if (MaxValue is not null && !Equals(MaxValue, default(T)) && Comparer<T>.Default.Compare(Value, MaxValue) > 0) Value = MaxValue;
            await ValueChanged.InvokeAsync(Value);
            Notify(ValueExpression);
        }
    }

    public class DxDateEdit<T> : DxEditorBase
    {
        [Parameter] public T Date { get; set; }
        [Parameter] public EventCallback<T> DateChanged { get; set; }
        [Parameter] public Expression<Func<T>> DateExpression { get; set; }
        [Parameter] public bool TimeSectionVisible { get; set; }
        [Parameter] public string DisplayFormat { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "input");
            AddInputBasics(b, 1, "dxbl-date-edit form-control");
            b.AddAttribute(10, "type", TimeSectionVisible ? "datetime-local" : "date");
            string value = Date is DateTime d ? d.ToString(TimeSectionVisible ? "yyyy-MM-ddTHH:mm" : "yyyy-MM-dd", CultureInfo.InvariantCulture)
                : Date is DateOnly o ? o.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null;
            b.AddAttribute(11, "value", value);
            b.AddAttribute(12, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
            b.CloseElement();
        }

        async Task OnChange(ChangeEventArgs e)
        {
            if (!DateTime.TryParse(e.Value?.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed))
                return;
            Date = typeof(T) == typeof(DateOnly) || typeof(T) == typeof(DateOnly?) ? (T)(object)DateOnly.FromDateTime(parsed) : (T)(object)parsed;
            await DateChanged.InvokeAsync(Date);
            Notify(DateExpression);
        }
    }

    public class DxProgressBar : DxComponentBase
    {
        [Parameter] public double Value { get; set; }
        [Parameter] public double MinValue { get; set; }
        [Parameter] public double MaxValue { get; set; } = 100;
        [Parameter] public bool ShowLabel { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "progress");
            AddCommon(b, 1, "dxbl-progress-bar");
            b.AddAttribute(5, "value", (Value - MinValue).ToString(CultureInfo.InvariantCulture));
            b.AddAttribute(6, "max", (MaxValue - MinValue).ToString(CultureInfo.InvariantCulture));
            if (ShowLabel) b.AddContent(7, Value.ToString(CultureInfo.CurrentCulture));
            b.CloseElement();
        }
    }

    public class DxValidationMessage<TValue> : ValidationMessage<TValue>
    {
    }

    /// <summary>A form layout: a grid of captioned items.</summary>
    public class DxFormLayout : DxComponentBase
    {
        [Parameter] public CaptionPosition CaptionPosition { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            AddCommon(b, 1, "dxbl-fl row caption-" + CaptionPosition.ToString().ToLowerInvariant());
            b.AddContent(5, ChildContent);
            b.CloseElement();
        }
    }

    public class DxFormLayoutItem : DxComponentBase
    {
        [Parameter] public string Caption { get; set; }
        [Parameter] public int ColSpanMd { get; set; } = 12;
        [Parameter] public RenderFragment<object> ChildContent { get; set; }
        [Parameter] public RenderFragment<object> Template { get; set; }
        [Parameter] public bool Visible { get; set; } = true;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Visible) return;
            b.OpenElement(0, "div");
            AddCommon(b, 1, "dxbl-fl-item col-md-" + ColSpanMd.ToString(CultureInfo.InvariantCulture));
            if (!string.IsNullOrEmpty(Caption))
            {
                b.OpenElement(5, "label");
                b.AddAttribute(6, "class", "dxbl-fl-cpt");
                b.AddContent(7, Caption);
                b.CloseElement();
            }
            if (ChildContent is not null) b.AddContent(8, ChildContent(this));
            if (Template is not null) b.AddContent(9, Template(this));
            b.CloseElement();
        }
    }

    /// <summary>What a popup passes to its templates.</summary>
    public interface IPopupElementInfo
    {
        string CssClass { get; }
    }

    public class DxPopup : DxComponentBase, IPopupElementInfo
    {
        [Parameter] public bool Visible { get; set; }
        [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
        [Parameter] public string HeaderText { get; set; }
        [Parameter] public bool CloseOnOutsideClick { get; set; } = true;
        [Parameter] public bool ShowFooter { get; set; }
        [Parameter] public bool ShowCloseButton { get; set; } = true;
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public RenderFragment<IPopupElementInfo> BodyContentTemplate { get; set; }
        [Parameter] public RenderFragment<IPopupElementInfo> FooterContentTemplate { get; set; }
        [Parameter] public EventCallback Closed { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Visible) return;
            b.OpenElement(0, "div");
            AddCommon(b, 1, "dxbl-popup");
            b.AddAttribute(5, "role", "dialog");
            b.OpenElement(6, "div");
            b.AddAttribute(7, "class", "dxbl-popup-header");
            b.AddContent(8, HeaderText);
            if (ShowCloseButton)
            {
                b.OpenElement(9, "button");
                b.AddAttribute(10, "type", "button");
                b.AddAttribute(11, "class", "dxbl-popup-close");
                b.AddAttribute(12, "onclick", EventCallback.Factory.Create(this, CloseAsync));
                b.AddContent(13, "×");
                b.CloseElement();
            }
            b.CloseElement();
            b.OpenElement(14, "div");
            b.AddAttribute(15, "class", "dxbl-popup-body");
            b.AddContent(16, ChildContent);
            if (BodyContentTemplate is not null) b.AddContent(17, BodyContentTemplate(this));
            b.CloseElement();
            if (ShowFooter && FooterContentTemplate is not null)
            {
                b.OpenElement(18, "div");
                b.AddAttribute(19, "class", "dxbl-popup-footer");
                b.AddContent(20, FooterContentTemplate(this));
                b.CloseElement();
            }
            b.CloseElement();
        }

        public async Task CloseAsync()
        {
            Visible = false;
            await VisibleChanged.InvokeAsync(false);
            await Closed.InvokeAsync();
        }
    }
}
