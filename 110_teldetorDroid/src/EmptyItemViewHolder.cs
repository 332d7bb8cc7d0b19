/*
 * Holder with no views of its own, used for settings section headers.
 */
using SectionedRecyclerview.Droid;
using Android.Views;

namespace teldetor.Droid
{
    public class EmptyItemViewHolder : SectionedViewHolder
    {
        public EmptyItemViewHolder(View view) : base(view)
        {
        }
    }
}
