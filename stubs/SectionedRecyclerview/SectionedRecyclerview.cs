// A stand-in for SectionedRecyclerview.Droid, not the real library: a RecyclerView adapter that lays out
// each section as its header followed by its items.
using System;
using Android.Support.V7.Widget;
using Android.Views;

namespace SectionedRecyclerview.Droid
{
    public abstract class SectionedViewHolder : RecyclerView.ViewHolder
    {
        protected SectionedViewHolder(View itemView) : base(itemView)
        {
        }
    }

    public abstract class SectionedRecyclerViewAdapter : RecyclerView.Adapter
    {
        public abstract int SectionCount { get; }

        public abstract int GetItemCount(int section);

        public abstract void OnBindHeaderViewHolder(Java.Lang.Object holder, int section, bool expanded);

        public abstract void OnBindFooterViewHolder(Java.Lang.Object holder, int section);

        public abstract void OnBindViewHolder(Java.Lang.Object holder, int section, int relativePosition, int absolutePosition);

        public virtual int GetItemViewType(int section, int relativePosition, int absolutePosition) => 0;

        public virtual int GetHeaderViewType(int section) => -2;

        /// <summary>Every section counts its header row plus its items.</summary>
        public override int ItemCount
        {
            get
            {
                int count = 0;
                for (int s = 0; s < SectionCount; s++)
                {
                    count += 1 + GetItemCount(s);
                }
                return count;
            }
        }

        /// <summary>The adapter position of an item (row -1 is the section's header).</summary>
        public virtual int GetAbsolutePosition(int section, int relativePosition)
        {
            int position = 0;
            for (int s = 0; s < section; s++)
            {
                position += 1 + GetItemCount(s);
            }
            return position + 1 + relativePosition;
        }

        private (int Section, int Relative) Locate(int position)
        {
            int start = 0;
            for (int s = 0; s < SectionCount; s++)
            {
                int size = 1 + GetItemCount(s);
                if (position < start + size)
                {
                    return (s, position - start - 1);
                }
                start += size;
            }
            throw new ArgumentOutOfRangeException(nameof(position));
        }

        public override int GetItemViewType(int position)
        {
            var (section, relative) = Locate(position);
            return relative < 0 ? GetHeaderViewType(section) : GetItemViewType(section, relative, position);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var (section, relative) = Locate(position);
            if (relative < 0)
            {
                OnBindHeaderViewHolder(holder, section, true);
            }
            else
            {
                OnBindViewHolder(holder, section, relative, position);
            }
        }
    }
}
