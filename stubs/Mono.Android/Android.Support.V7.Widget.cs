// A stand-in for the Android support library RecyclerView/CardView/Toolbar (Android.Support.V7.Widget),
// not the real library: a RecyclerView that binds every item of its adapter into child views.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    using View = Android.Views.View;

    public class RecyclerView : ViewGroup
    {
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView));
            }

            public View ItemView { get; }

            public int AdapterPosition { get; internal set; } = -1;

            public int ItemViewType { get; internal set; }

            public long ItemId { get; internal set; } = -1;
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event EventHandler Changed;

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads)
            {
                OnBindViewHolder(holder, position);
            }

            public virtual int GetItemViewType(int position) => 0;

            public virtual long GetItemId(int position) => -1;

            public virtual void OnViewRecycled(Java.Lang.Object holder)
            {
            }

            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView)
            {
            }

            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView)
            {
            }

            public void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);

            public void NotifyItemChanged(int position) => Changed?.Invoke(this, EventArgs.Empty);

            public void NotifyItemChanged(int position, Java.Lang.Object payload) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            public virtual bool CanScrollVertically() => true;

            internal RecyclerView Owner { get; set; }

            public void RequestLayout()
            {
            }

            public virtual void ScrollToPosition(int position)
            {
            }
        }

        public class State : Java.Lang.Object
        {
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
            }

            public virtual void OnDraw(Canvas c, RecyclerView parent, State state)
            {
            }
        }

        public abstract class ItemAnimator : Java.Lang.Object
        {
        }

        private Adapter adapter;
        private readonly List<ViewHolder> holders = new List<ViewHolder>();

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool IsComputingLayout { get; private set; }

        public bool CanScrollVertically(int direction) => false;

        public int GetChildAdapterPosition(View child) => GetChildViewHolder(child)?.AdapterPosition ?? -1;

        public LayoutManager GetLayoutManager() => Layout;

        public LayoutManager Layout { get; private set; }

        public ItemAnimator Animator { get; private set; }

        public bool HasFixedSize { get; set; }

        public Adapter GetAdapter() => adapter;

        public void SetLayoutManager(LayoutManager layout)
        {
            Layout = layout;
            if (layout != null)
            {
                layout.Owner = this;
            }
        }

        public void SetItemAnimator(ItemAnimator animator)
        {
            Animator = animator;
        }

        public void AddItemDecoration(ItemDecoration decor)
        {
        }

        public void ScrollToPosition(int position)
        {
        }

        public void SmoothScrollToPosition(int position)
        {
        }

        public void SetAdapter(Adapter value)
        {
            if (adapter != null)
            {
                adapter.Changed -= OnAdapterChanged;
                adapter.OnDetachedFromRecyclerView(this);
            }
            adapter = value;
            if (adapter != null)
            {
                adapter.Changed += OnAdapterChanged;
                adapter.OnAttachedToRecyclerView(this);
            }
            Relayout();
        }

        public ViewHolder GetChildViewHolder(View child)
        {
            return holders.Find(h => h.ItemView == child);
        }

        private void OnAdapterChanged(object sender, EventArgs e)
        {
            Relayout();
        }

        /// <summary>Creates and binds a holder for every item, in order, as the children of this view.</summary>
        private void Relayout()
        {
            foreach (var h in holders)
            {
                adapter?.OnViewRecycled(h);
            }
            holders.Clear();
            RemoveAllViews();
            if (adapter == null)
            {
                return;
            }
            for (int i = 0; i < adapter.ItemCount; i++)
            {
                int type = adapter.GetItemViewType(i);
                var holder = adapter.OnCreateViewHolder(this, type);
                holder.ItemViewType = type;
                holder.AdapterPosition = i;
                holder.ItemId = adapter.GetItemId(i);
                adapter.OnBindViewHolder(holder, i);
                holders.Add(holder);
                AddView(holder.ItemView);
            }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;

        public LinearLayoutManager(Context context)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
        }

        public int Orientation { get; set; } = Vertical;

        /// <summary>Every item is laid out here, so the last one is the last visible.</summary>
        public int FindLastVisibleItemPosition() => (Owner?.GetAdapter()?.ItemCount ?? 0) - 1;

        public int FindLastCompletelyVisibleItemPosition() => FindLastVisibleItemPosition();
    }

    public class GridLayoutManager : LinearLayoutManager
    {

        public GridLayoutManager(Context context, int spanCount) : base(context)
        {
            SpanCount = spanCount;
        }

        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout)
        {
            SpanCount = spanCount;
        }

        public int SpanCount { get; set; }
    }

    public class DefaultItemAnimator : RecyclerView.ItemAnimator
    {
        public bool SupportsChangeAnimations { get; set; } = true;
    }

    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context)
        {
        }

        public CardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetCardBackgroundColor(int color)
        {
            SetBackgroundColor(new Color(color));
        }
    }

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Title { get; set; }

        public Drawable Logo { get; set; }

        public Drawable NavigationIcon { get; set; }

        public void SetTitleTextColor(Color color)
        {
        }
    }

    public class AppCompatAutoCompleteTextView : AutoCompleteTextView
    {
        public AppCompatAutoCompleteTextView(Context context) : base(context)
        {
        }

        public AppCompatAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class AppCompatTextView : TextView
    {
        public AppCompatTextView(Context context) : base(context)
        {
        }

        public AppCompatTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class PopupMenu : Java.Lang.Object
    {
        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }

        private readonly Context context;

        public PopupMenu(Context context, View anchor, int gravity) : this(context, anchor)
        {
        }

        public PopupMenu(Context context, View anchor)
        {
            this.context = context;
            Menu = new Android.Support.V7.View.Menu.MenuBuilder(context) { ItemChosen = item => PerformItemClick(item) };
        }

        public IMenu Menu { get; }

        public MenuInflater MenuInflater => new MenuInflater(context);

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void Inflate(int menuRes)
        {
            MenuInflater.Inflate(menuRes, Menu);
        }

        public void Show()
        {
        }

        public void Dismiss()
        {
        }

        /// <summary>Raises the item click, for the item chosen in the menu shown.</summary>
        internal bool PerformItemClick(IMenuItem item)
        {
            var args = new MenuItemClickEventArgs(true, item);
            MenuItemClick?.Invoke(this, args);
            return MenuItemClick != null && args.Handled;
        }
    }
}

