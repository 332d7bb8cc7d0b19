// A stand-in for the Tomergoldst tooltips library (Com.Tomergoldst.Tooltips), not the real library:
// a tooltip keeps its message and anchor; the manager tracks which anchors show one.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Com.Tomergoldst.Tooltips
{
    public class ToolTip : Java.Lang.Object
    {
        public const int PositionLeftTo = 3;
        public const int AlignCenter = 0;

        private ToolTip(Builder b)
        {
            AnchorView = b.AnchorView;
            RootView = b.RootView;
            Message = b.Message;
            Position = b.Position;
            Align = b.Align;
            BackgroundColor = b.BackgroundColor;
        }

        public View AnchorView { get; }
        public ViewGroup RootView { get; }
        public string Message { get; }
        public int Position { get; }
        public int Align { get; }
        public int BackgroundColor { get; }

        public class Builder : Java.Lang.Object
        {
            public Builder(Context context, View anchorView, ViewGroup root, string message, int position)
            {
                AnchorView = anchorView;
                RootView = root;
                Message = message;
                Position = position;
            }

            internal View AnchorView { get; }
            internal ViewGroup RootView { get; }
            internal string Message { get; }
            internal int Position { get; }
            internal int Align { get; private set; }
            internal int BackgroundColor { get; private set; }

            public Builder SetAlign(int align)
            {
                Align = align;
                return this;
            }

            public Builder SetBackgroundColor(int backgroundColor)
            {
                BackgroundColor = backgroundColor;
                return this;
            }

            public ToolTip Build() => new ToolTip(this);
        }
    }

    public class ToolTipsManager : Java.Lang.Object
    {
        private readonly Dictionary<View, ToolTip> shown = new Dictionary<View, ToolTip>();

        /// <summary>Shows the tooltip by its anchor (written to the console); an anchor shows one tooltip at a time.</summary>
        public View Show(ToolTip toolTip)
        {
            if (toolTip?.AnchorView == null || shown.ContainsKey(toolTip.AnchorView))
            {
                return null;
            }
            shown[toolTip.AnchorView] = toolTip;
            System.Console.WriteLine("[ToolTip] " + toolTip.Message);
            return toolTip.AnchorView;
        }

        public bool FindAndDismiss(View anchorView) => anchorView != null && shown.Remove(anchorView);

        public bool IsVisible(View anchorView) => anchorView != null && shown.ContainsKey(anchorView);

        public void Clear()
        {
            shown.Clear();
        }
    }
}
