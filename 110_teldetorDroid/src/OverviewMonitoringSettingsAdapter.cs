/*
 * Fills the sectioned settings list with read-only overview and monitoring parameters, building on
 * the header and expand/collapse behaviour of BaseDeviceSettingsAdapter. Each expanded row shows a
 * parameter name and text value from the model. Each row also passes the view holder a
 * "section,row" tag and whether help text exists. Tapping a row's info icon parses that tag back
 * and pushes the pair to OpenHelpText.
 */
using System;
using System.Diagnostics;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class OverviewMonitoringSettingsAdapter : BaseDeviceSettingsAdapter
    {
        public OverviewMonitoringSettingsAdapter(DeviceSettingsDetailViewModelBase model, Activity activity, IServiceFactory factory) : base(model, activity, factory)
        {
            this.activity = activity;
        }

        public override void OnBindViewHolder(Java.Lang.Object holder, int section, int relativePosition, int absolutePosition)
        {
            // Collapsed-section placeholders are not bound.
            if (!(holder is EmptyItemViewHolder))
            {
                DetailsDeviceSettingsViewHolder vh = holder as DetailsDeviceSettingsViewHolder;
                var data = Model[(section, relativePosition)];
                var tag = section + "," + relativePosition;

                var paramName = Model.GetParameterName(section, relativePosition);
                var paramValue = Model.GetParameterText(section, relativePosition);

                // Writes each bound name and value to the trace output.
                Trace.WriteLine($"[{paramName}] - {paramValue}");
                // The tag string, for example "1,3" for section 1, row 3, goes to the holder. The
                // click handler in OnCreateViewHolder reads it back from the info icon.
                vh.SetOverviewMonitoringItem(paramName, paramValue, tag,
                                                  Model.HasHelpText(data), IsLastItem,
                                                  Model.HasActiveConnection);
            }
        }

        public override int GetItemViewType(int section, int relativePosition, int absolutePosition)
        {
            int viewType = base.GetItemViewType(section, relativePosition, absolutePosition);
            // Any row that is not a placeholder is shown as an overview/monitoring row.
            if (viewType != EMPTY_ITEM)
            {
                return OM_NORMAL_ITEM;
            }
            else
            {
                return EMPTY_ITEM;
            }
        }

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The base returns a header holder for HEADER and null otherwise, and the branches
            // below replace the null for row and placeholder types.
            Android.Support.V7.Widget.RecyclerView.ViewHolder holder = base.OnCreateViewHolder(parent, viewType);
            View view;

            if (viewType == OM_NORMAL_ITEM)
            {
                view = LayoutInflater.From(this.activity)
                                     .Inflate(Resource.Layout.DetailsDevicesSettingsOverviewMonitoringItem, parent, false);

                holder = new DetailsDeviceSettingsViewHolder(view, this.activity);
                var castedHolder = holder as DetailsDeviceSettingsViewHolder;

                castedHolder.IvOverviewMonitoringInfo.Click += (s, e) =>
                {
                    var tag = (s as ImageView).Tag.ToString().Split(',');
                    int section = Convert.ToInt32(tag[0]);
                    int row = Convert.ToInt32(tag[1]);
                    // Subscribers of OpenHelpText receive the (section, row) pair, for example (1,
                    // 3).
                    this.openHelpText?.OnNext((section, row));
                };
            }
            else if (viewType == EMPTY_ITEM)
            {
                view = LayoutInflater.From(this.activity)
                                     .Inflate(Resource.Layout.DetailsDevicesSettingsEmptyItem, parent, false);

                holder = new EmptyItemViewHolder(view);
            }
            return holder;
        }
    }
}
