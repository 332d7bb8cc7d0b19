// A stand-in for the DevExpress Blazor library (not the real library): the enums and option
// types the Best.Core pages name.
using System;

namespace DevExpress.Blazor
{
    public enum ButtonRenderStyle { None, Primary, Secondary, Info, Link, Success, Warning, Danger, Dark, Light }
    public enum ButtonRenderStyleMode { Contained, Outline, Text }
    public enum SizeMode { Small, Medium, Large }
    public enum CaptionPosition { Horizontal, Vertical }
    public enum LabelPosition { Left, Right }
    public enum ListSearchMode { Default, None, AutoSearch }
    public enum ListSearchFilterCondition { Default, Contains, StartsWith, Equals }
    public enum DataGridFilteringMode { None, StartsWith, Contains }
    public enum DataEditorClearButtonDisplayMode { Auto, Never }
    public enum BindValueMode { OnLostFocus, OnInput, OnDelayedInput }
    public enum GridTextAlignment { Auto, Left, Center, Right }
    public enum GridElementType { DataRow, DataCell, HeaderCell, GroupRow, FooterCell }
    public enum ToastRenderStyle { Primary, Info, Success, Warning, Danger }
    public enum HorizontalAlignment { Left, Center, Right }
    public enum VerticalEdge { Top, Bottom }
    public enum CarouselControlsDisplayMode { Auto, Always, Never }
    public enum CarouselImageSizeMode { Contain, Cover, Fill }
    public enum SchedulerViewType { Day, Week, WorkWeek, Month, Timeline }

    /// <summary>The options of one toast.</summary>
    public class ToastOptions
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public ToastRenderStyle RenderStyle { get; set; } = ToastRenderStyle.Primary;
        public bool ShowCloseButton { get; set; }
        public TimeSpan? DisplayTime { get; set; }
    }

    /// <summary>The options of a confirm dialog.</summary>
    public class MessageBoxOptions
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string OkButtonText { get; set; } = "OK";
        public string CancelButtonText { get; set; } = "Cancel";
    }
}
