// A stand-in for Android.Views of Mono.Android, not the real library: a plain view tree; events are raised
// when the code (or a test) performs them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 16,
        AdjustPan = 32,
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 128,
    }

    public enum GravityFlags
    {
        Left = 3,
        Right = 5,
        Top = 48,
        Bottom = 80,
        CenterVertical = 16,
        CenterHorizontal = 1,
        Center = 17,
        Start = 8388611,
        End = 8388613,
    }

    public enum LayerType
    {
        None = 0,
        Hardware = 2,
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = unchecked((int)0x80000000),
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }

    public enum Keycode
    {
        Unknown = 0,
        Back = 4,
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper()
        {
        }

        public ContextThemeWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class MotionEvent : Java.Lang.Object
    {
        public MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            ActionMasked = action;
            RawX = x;
            RawY = y;
        }

        public MotionEventActions Action { get; }
        public MotionEventActions ActionMasked { get; }
        public float RawX { get; }
        public float RawY { get; }
        public float GetX() => RawX;
        public float GetY() => RawY;
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        int Order { get; }
        View ActionView { get; }
        ISubMenu SubMenu { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetTitle(Java.Lang.ICharSequence title);
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetIcon(Drawable icon);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetChecked(bool check);
        bool IsVisible { get; }
        bool IsChecked { get; }
        Drawable Icon { get; }
    }

    public interface IMenu
    {
        int Size();
        IMenuItem GetItem(int index);
        IMenuItem FindItem(int id);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        void Clear();
        void RemoveItem(int id);
    }

    public interface ISubMenu : IMenu
    {
    }

    public class MenuInflater : Java.Lang.Object
    {
        private readonly Context context;

        public MenuInflater(Context context)
        {
            this.context = context;
        }

        /// <summary>Adds the items of the menu resource.</summary>
        public void Inflate(int menuRes, IMenu menu)
        {
            ResourceTable.InflateMenu(menuRes, menu);
        }
    }

    public partial class View : Java.Lang.Object
    {
        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public interface IOnLongClickListener
        {
            bool OnLongClick(View v);
        }

        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public interface IOnKeyListener
        {
            bool OnKey(View v, Keycode keyCode, KeyEvent e);
        }

        public interface IOnFocusChangeListener
        {
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        private IOnClickListener clickListener;
        private IOnLongClickListener longClickListener;
        private IOnTouchListener touchListener;
        private IOnKeyListener keyListener;
        private bool focused;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
        }

        public View(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Context Context { get; private set; }

        public Resources Resources => Context?.Resources ?? new Resources();

        public virtual int Id { get; set; } = -1;

        public virtual ViewStates Visibility { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public virtual bool Pressed { get; set; }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right => Left + Width;

        public int Bottom => Top + Height;

        public float GetX() => Left + TranslationX;

        public float GetY() => Top + TranslationY;

        public void SetX(float x)
        {
            TranslationX = x - Left;
        }

        public void SetY(float y)
        {
            TranslationY = y - Top;
        }

        public LayerType LayerType { get; private set; }

        public void SetLayerType(LayerType layerType, Android.Graphics.Paint paint)
        {
            LayerType = layerType;
        }

        public bool RequestFocusFromTouch() => RequestFocus();

        public virtual View FindFocus() => focused ? this : null;

        public void ForceLayout()
        {
        }

        public virtual bool Clickable { get; set; }

        public virtual bool Focusable { get; set; }

        public virtual bool FocusableInTouchMode { get; set; }

        public virtual bool Selected { get; set; }

        public virtual bool Activated { get; set; }

        public virtual float Alpha { get; set; } = 1f;

        public virtual float TranslationX { get; set; }

        public virtual float TranslationY { get; set; }

        public virtual int Width { get; set; }

        public virtual int Height { get; set; }

        public int MeasuredHeight => Height;

        public virtual Drawable Background { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public View RootView
        {
            get
            {
                View v = this;
                while (v.Parent is View p)
                {
                    v = p;
                }
                return v;
            }
        }

        public bool HasFocus => focused;

        public bool IsFocused => focused;

        public Android.OS.IBinder WindowToken { get; } = new Android.OS.Binder();

        public event EventHandler Click;

        public event EventHandler<LongClickEventArgs> LongClick;

        public event EventHandler<TouchEventArgs> Touch;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        /// <summary>Raises the click handlers, as a tap on the view would.</summary>
        public virtual bool PerformClick()
        {
            bool handled = false;
            if (clickListener != null)
            {
                clickListener.OnClick(this);
                handled = true;
            }
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
                handled = true;
            }
            return handled;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (touchListener != null && touchListener.OnTouch(this, e))
            {
                return true;
            }
            if (Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled)
                {
                    return true;
                }
            }
            return OnTouchEvent(e);
        }

        /// <summary>A tap: the view is pressed from the touch down, and the click is performed at the touch up.</summary>
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Enabled)
            {
                return false;
            }
            if (e.Action == MotionEventActions.Down)
            {
                Pressed = true;
                return true;
            }
            if (e.Action == MotionEventActions.Up && Pressed)
            {
                var handled = PerformClick();
                Pressed = false;
                return handled;
            }
            return false;
        }

        public void SetOnClickListener(IOnClickListener l)
        {
            clickListener = l;
            Clickable = true;
        }

        public void SetOnLongClickListener(IOnLongClickListener l)
        {
            longClickListener = l;
        }

        public void SetOnTouchListener(IOnTouchListener l)
        {
            touchListener = l;
        }

        public void SetOnKeyListener(IOnKeyListener l)
        {
            keyListener = l;
        }

        public virtual bool RequestFocus()
        {
            SetFocused(true);
            return true;
        }

        public virtual void ClearFocus()
        {
            SetFocused(false);
        }

        private void SetFocused(bool value)
        {
            if (focused != value)
            {
                focused = value;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(value));
            }
        }

        public void SetBackgroundColor(Color color)
        {
            Background = new ColorDrawable(color);
        }

        public void SetBackgroundResource(int resid)
        {
            Background = new ColorDrawable(Color.Transparent);
        }

        public void SetBackgroundDrawable(Drawable d)
        {
            Background = d;
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            Width = measuredWidth;
            Height = measuredHeight;
        }

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;

            public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
        }

        public virtual void RequestLayout()
        {
        }

        public void StartAnimation(Android.Views.Animations.Animation animation)
        {
            animation?.RunOn(this);
        }

        /// <summary>Queues the action for the UI thread.</summary>
        public bool Post(Action action)
        {
            return new Android.OS.Handler().Post(action);
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            return new Android.OS.Handler().PostDelayed(action, delayMillis);
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return FindViewTraversal(id) as T;
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        internal virtual View FindViewWithTagTraversal(Java.Lang.Object tag)
        {
            return Equals(Tag, tag) ? this : null;
        }
    }

    public interface IViewParent
    {
    }

    public class ViewGroup : View, IViewParent
    {
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height)
            {
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }

        private readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs)
        {
        }

        public ViewGroup(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>Passed up the parents, as Android does.</summary>
        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
            (Parent as ViewGroup)?.RequestDisallowInterceptTouchEvent(disallowIntercept);
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public virtual void AddView(View child)
        {
            AddView(child, children.Count);
        }

        public virtual void AddView(View child, int index)
        {
            (child.Parent as ViewGroup)?.RemoveView(child);
            if (index < 0 || index > children.Count)
            {
                index = children.Count;
            }
            children.Insert(index, child);
            child.Parent = this;
        }

        public virtual void AddView(View child, LayoutParams p)
        {
            child.LayoutParameters = p;
            AddView(child);
        }

        public virtual void AddView(View child, int index, LayoutParams p)
        {
            child.LayoutParameters = p;
            AddView(child, index);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
            {
                view.Parent = null;
            }
        }

        public virtual void RemoveAllViews()
        {
            foreach (var c in children)
            {
                c.Parent = null;
            }
            children.Clear();
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        /// <summary>The layout parameters this container gives a child that a layout file places in it.</summary>
        internal virtual LayoutParams GenerateLayoutParams(int width, int height) => new MarginLayoutParams(width, height);

        public override View FindFocus()
        {
            foreach (var c in children.ToArray())
            {
                var f = c.FindFocus();
                if (f != null)
                {
                    return f;
                }
            }
            return base.FindFocus();
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
            {
                return this;
            }
            foreach (var c in children.ToArray())
            {
                var found = c.FindViewTraversal(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal override View FindViewWithTagTraversal(Java.Lang.Object tag)
        {
            if (Equals(Tag, tag))
            {
                return this;
            }
            foreach (var c in children.ToArray())
            {
                var found = c.FindViewWithTagTraversal(tag);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public GravityFlags Gravity { get; set; }

        public int X { get; set; }

        public int Y { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        public WindowManagerFlags Flags { get; private set; }

        public void AddFlags(WindowManagerFlags flags)
        {
            Flags |= flags;
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
            Flags &= ~flags;
        }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask)
        {
            Flags = (Flags & ~mask) | (flags & mask);
        }

        public void SetLayout(int width, int height)
        {
            Attributes.Width = width;
            Attributes.Height = height;
        }

        public void SetBackgroundDrawable(Drawable drawable)
        {
        }
    }
}
