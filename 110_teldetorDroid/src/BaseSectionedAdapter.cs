/*
 * Sectioned adapter base that makes every overridable member of SectionedRecyclerViewAdapter
 * abstract. A subclass must supply section and item counts, view types, holder creation and
 * header, item and footer binding, even when some of those bodies stay empty.
 */
using Android.Content;
using SectionedRecyclerview.Droid;
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;

namespace teldetor.Droid
{
    public abstract class BaseSectionedAdapter : SectionedRecyclerViewAdapter
    {
        /// <summary>
        /// Private, so a subclass that needs the context stores its own copy.
        /// </summary>
        private readonly Context context;

        public BaseSectionedAdapter(Context context)
        {
            this.context = context;
        }

        public abstract override int SectionCount { get; }

        public abstract override int GetItemCount(int section);

        public abstract override void OnBindHeaderViewHolder(Object holder, int section, bool expanded);

        public abstract override void OnBindViewHolder(Object holder, int section, int relativePosition,
            int absolutePosition);

        public abstract override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

        public abstract override int GetItemViewType(int section, int relativePosition, int absolutePosition);

        /// <summary>
        /// Header and item view types share one number space, because OnCreateViewHolder receives
        /// either kind through the same viewType parameter.
        /// </summary>
        public abstract override int GetHeaderViewType(int section);

        public abstract override void OnBindFooterViewHolder(Object holder, int section);
    }
}
