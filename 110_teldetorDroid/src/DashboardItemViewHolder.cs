/*
 * Binds one dashboard grid cell. The constructor looks up the cell's four views once, and SetData
 * fills in the title and icon. SetTag stamps the position on every view, so a click handler can
 * read it back from whichever view was tapped.
 */
using Android.Content;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using CC.Utilities;

namespace teldetor.Droid
{
    public class DashboardItemViewHolder : RecyclerView.ViewHolder
    {
        public RelativeLayout RlDashboardCell { get; set; }
        public LinearLayout LlItem;
        public ImageView IvItem { get; set; }
        public TextView TvItem { get; set; }
        readonly Context context;

        public DashboardItemViewHolder(View view, Context context) : base(view)
        {
            this.context = context;
            RlDashboardCell = view.FindViewById<RelativeLayout>(Resource.Id.rlDashboardCell);
            IvItem = view.FindViewById<ImageView>(Resource.Id.ivDashboardCellImage);
            TvItem = view.FindViewById<TextView>(Resource.Id.tvDashboardCellTitle);
            LlItem = view.FindViewById<LinearLayout>(Resource.Id.llItem);
        }

        /// <summary>
        /// The title is always shown upper-cased. The icon is looked up by drawable name in the app
        /// package, and only when iconId passes the emptiness check; otherwise the image view keeps
        /// whatever it showed before. position is not read.
        /// </summary>
        public void SetData(string iconId, string text, int position)
        {
            TvItem.Text = text.ToUpper();
            if (iconId.IsNotNullOrEmpty())
            {
                int resID = context.Resources.GetIdentifier(iconId, "drawable", context.PackageName);
                IvItem.SetImageResource(resID);
            }
        }

        public void SetTag(int tag)
        {
            RlDashboardCell.Tag = tag;
            IvItem.Tag = tag;
            TvItem.Tag = tag;
            LlItem.Tag = tag;
        }
    }
}
