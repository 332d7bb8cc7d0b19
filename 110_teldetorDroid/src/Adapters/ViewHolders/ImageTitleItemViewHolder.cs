/*
 * Holds the icon and title views of one row, looked up by id once when the holder is built, and
 * SetData fills them from a drawable resource id and a string.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using teldetor.Domain;
using SectionedRecyclerview.Droid;

using static Android.Views.View;

namespace teldetor.Droid.Adapters.ViewHolders
{
    /// <summary>
    /// View holder of image title item.
    /// First implemented for Settings Screen.
    /// </summary>
    public class ImageTitleItemViewHolder : SectionedViewHolder
    {
        public Context context;


        LinearLayout LlImageTitleItem;
        ImageView IvImageTitle;
        TextView TvItem;
        LinearLayout LlItemSeparator;

        public ImageTitleItemViewHolder(View view, Context context) : base(view)
        {
            this.context = context;
            // FindViewById returns null when the id is not in the passed view, so the view must be
            // inflated from the layout that declares these ids.
            LlImageTitleItem = view.FindViewById<LinearLayout>(Resource.Id.llImageTitleItem);
            IvImageTitle = view.FindViewById<ImageView>(Resource.Id.ivImageTitle);
            TvItem = view.FindViewById<TextView>(Resource.Id.tvItem);
            LlItemSeparator = view.FindViewById<LinearLayout>(Resource.Id.llItemSeparator);
        }

        /// <summary>
        /// iconId is already a resource id, unlike the text-switch holder, which resolves a
        /// drawable by name.
        /// </summary>
        public void SetData(int iconId, string title)
        {
            IvImageTitle.SetImageResource(iconId);
            TvItem.Text = title;

        }

    }
}
