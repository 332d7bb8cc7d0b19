/*
 * Binds one alarm entry to a recycled list row. The constructor caches the row's icon and three
 * text views once. SetData fills them from a severity, a message and a timestamp. SetTag stamps
 * the same integer on all four views.
 */
using System;

using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

using Ixnemex.Core.Models;
using View = Android.Views.View;
using Ixnemex.DataProvider;
using teldetor.Domain;
using teldetor.ViewModels;
using teldetor.Services;
using CC.Utilities;

namespace teldetor.Droid
{
    public class AlarmTooltipViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Supplies Resources and PackageName for the drawable lookup in SetData.
        /// </summary>
        private readonly Context context;

        ImageView IvAlarm { get; set; }
        TextView TvAlarmSeverity { get; set; }
        TextView TvAlarmMessage { get; set; }
        TextView TvAlarmTimestamp { get; set; }

        public AlarmTooltipViewHolder(View view, Context context) : base(view)
        {
            this.context = context;

            IvAlarm = view.FindViewById<ImageView>(Resource.Id.iv_fragment_graph_tooltip_alarm);
            TvAlarmSeverity = view.FindViewById<TextView>(Resource.Id.tv_fragment_graph_tooltip_alarm_severity);
            TvAlarmMessage = view.FindViewById<TextView>(Resource.Id.tv_fragment_graph_tooltip_alarm_message);
            TvAlarmTimestamp = view.FindViewById<TextView>(Resource.Id.tv_fragment_graph_tooltip_alarm_timestamp);
        }

        public void SetData(AlarmSeverity alarmSeverity, string alarmMessage, DateTime alarmTimestamp)
        {
            // Stays empty for any severity other than Warning, Critical or Fault. In that case the
            // icon lookup below is skipped and the image view keeps whatever it showed before.
            string resource = "";

            switch (alarmSeverity)
            {
                case AlarmSeverity.Warning:
                    resource = "graph_alarm_warning";
                    break;

                case AlarmSeverity.Critical:
                    resource = "graph_alarm_critical";
                    break;

                case AlarmSeverity.Fault:
                    resource = "graph_alarm_fault";
                    break;
            }

            if (resource.IsNotNullOrEmpty())
            {
                // Resolves the drawable by name at run time; Android returns 0 when no drawable
                // has that name.
                int alarmDrawableId = context.Resources.GetIdentifier(resource, "drawable", context.PackageName);
                IvAlarm.SetImageResource(alarmDrawableId);
            }

            TvAlarmSeverity.Text = alarmSeverity.ToString();
            TvAlarmMessage.Text = alarmMessage;
            // Formatted with the default DateTime.ToString, so the text follows the current
            // culture.
            TvAlarmTimestamp.Text = alarmTimestamp.ToString();
        }

        public void SetTag(int tag)
        {
            IvAlarm.Tag = tag;
            TvAlarmSeverity.Tag = tag;
            TvAlarmMessage.Tag = tag;
            TvAlarmTimestamp.Tag = tag;
        }
    }
}
