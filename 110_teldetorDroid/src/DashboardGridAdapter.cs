/*
 * Binds the dashboard view model's icon and title for each position into grid cells. Taps on a
 * cell are forwarded to the handler given at construction. The item count comes live from
 * Model.Count, so the model decides how many cells exist.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using teldetor.Domain;
using teldetor.ViewModels;
using System.Reactive.Disposables;
using CALMENO.Mobile.Services;
using teldetor.Services;
using CC.OAuth.Services;
using CC.OAuth;
using System.Reactive.Linq;
using CALMENO.Infrastructure;
using Android.Media;
using Android.Net;
using CALMENO.Mobile.Networking;
using System.Reactive.Threading.Tasks;
using Android.OS;
using Android.Views;

namespace teldetor.Droid
{
    public class DashboardGridAdapter : RecyclerView.Adapter
    {
        readonly Context context;
        readonly EventHandler DashboardItemSelected;
        DashboardViewModel Model;
        public DashboardGridAdapter(Context context, DashboardViewModel model, EventHandler DashboardItemSelected)
        {
            this.context = context;
            Model = model;
            this.DashboardItemSelected = DashboardItemSelected;
        }

        public override int ItemCount => Model.Count;
        /// <summary>
        /// Stable ids are simply the positions.
        /// </summary>
        public override long GetItemId(int position) => position;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var icon = Model.GetIcon(position);
            var title = Model.GetTitle(position);
            var item = holder as DashboardItemViewHolder;
            item.SetData(icon, title, position);
            // The tag carries the position, so the selection handler can read it from the sender.
            item.SetTag(position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder vh = null;
            View itemView;

            itemView = LayoutInflater.FromContext(context).Inflate(Resource.Layout._CCDashboardItemView, parent, false);
            // Click handlers are attached once per holder here rather than in OnBindViewHolder, so
            // recycling a holder does not stack duplicate subscriptions.
            vh = new DashboardItemViewHolder(itemView, context);
            var itemView2 = (vh as DashboardItemViewHolder);
            // The sender passed on is whichever of the three views was tapped.
            itemView2.RlDashboardCell.Click += OnItemClick;
            itemView2.LlItem.Click += OnItemClick;
            itemView2.TvItem.Click += OnItemClick;
            return vh;
        }

        void OnItemClick(object sender, EventArgs e)
        {
            DashboardItemSelected?.Invoke(sender, e);  
        }
    }
}
