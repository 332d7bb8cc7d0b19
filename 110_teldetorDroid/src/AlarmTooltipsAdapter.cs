/*
 * Feeds the alarm tooltip list from the shared GraphViewModel, which supplies both the item count
 * and each row's data. Each holder is inflated once and then rebound with the alarm tile at its
 * position.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Services;
using Ixnemex.Core.AlarmsAndEvents;
using Ixnemex.Core.Models;
using View = Android.Views.View;
using Ixnemex.DataProvider;
using teldetor.Domain;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class AlarmTooltipsAdapter : RecyclerView.Adapter
    {
        private readonly Context context;
        private readonly GraphViewModel Model;

        public AlarmTooltipsAdapter(Context context, GraphViewModel model)
        {
            this.context = context;
            Model = model;
        }

        public override int ItemCount => Model.GetAlarmsCount();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Only the list indexing runs under DATA_LOCK; the tile's fields are read after the
            // lock is released.
            AlarmTooltipTile alarmTile = null; ;

            lock (Model.DATA_LOCK)
            {
                alarmTile = Model.AlarmTooltipsTiles[position];
            }

            // The cast succeeds because OnCreateViewHolder only ever creates
            // AlarmTooltipViewHolder instances.
            AlarmTooltipViewHolder viewHolder = holder as AlarmTooltipViewHolder;
            var alarmSeverity = alarmTile.Severity;
            var alarmMessage = alarmTile.Description;
            var alarmTimestamp = alarmTile.Timestamp;

            viewHolder.SetData(alarmSeverity, alarmMessage, alarmTimestamp);
            viewHolder.SetTag(position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // viewType is ignored because every row uses one layout. Passing parent with false
            // applies its layout params without attaching the view, since RecyclerView attaches
            // the row itself.
            View view = LayoutInflater.FromContext(context).Inflate(Resource.Layout.graph_tooltip_alarm_list_item, parent, false);
            RecyclerView.ViewHolder viewHolder = new AlarmTooltipViewHolder(view, context);

            return viewHolder;
        }
    }
}
