/*
 * Fills the sectioned settings list with editable configuration parameters from a
 * ConfigurationViewModel, on top of the header and expand/collapse behaviour of
 * BaseDeviceSettingsAdapter. Besides the base subscriptions, it reloads the whole list when
 * transfer state or configuration state changes. Each row stores "section,row" in the Tag of its
 * value text and its enum item. A tap on either is parsed back to those numbers and handed to the
 * ConfigurationHandler, and when the handler reports true only that row is refreshed. Taps are
 * refused with an error message while a datalog download is running.
 */
using System;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using CALMENO.Mobile.Services;
using teldetor.Services.Utilities;
using teldetor.Services;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class ConfigurationSettingsAdapter : BaseDeviceSettingsAdapter, View.IOnTouchListener
    {
        /// <summary>
        /// This handler is owned by the adapter: DisposeListeners disposes it along with the
        /// subscriptions.
        /// </summary>
        private readonly ConfigurationHandler configurationHandler;

        public ConfigurationSettingsAdapter(DeviceSettingsDetailViewModelBase model, Activity activity, IServiceFactory factory, ConfigurationHandler configurationHandler) : base(model, activity, factory)
        {
            this.activity = activity;
            this.configurationHandler = configurationHandler;

            // Both the start and the end of a transfer reload the list, since the subscriber
            // ignores the value.
            ModelCasted.IsTransferingObservable.OnScheduler(factory.Scheduler.UIThread)
                                                     .Subscribe(transferring =>
                                                     {
                                                         ReloadData();
                                                     })
                                                     .DisposeWith(propertyListeners);


            ModelCasted.StateChanged.OnScheduler(factory.Scheduler.UIThread)
                                         .Subscribe(a =>
                                         {
                                             this.ReloadData();
                                         })
                                         .DisposeWith(propertyListeners);
        }

        /// <summary>
        /// Null when the model is not a ConfigurationViewModel.
        /// </summary>
        private ConfigurationViewModel ModelCasted => Model as ConfigurationViewModel;

        public override void OnBindViewHolder(Java.Lang.Object holder, int section, int relativePosition, int absolutePosition)
        {
            // Collapsed-section placeholders carry no data to bind.
            if (holder is EmptyItemViewHolder)
            {
                return;
            }

            var data = ModelCasted[(section, relativePosition)];
            var paramName = ModelCasted.GetParameterName(section, relativePosition);
            var paramValue = ModelCasted.GetParameterText(section, relativePosition);
            // Produces tag text such as "2,5" for section 2, row 5, which OnItemClicked and
            // OnTouch parse back.
            var tag = section + "," + relativePosition;

            var vh = holder as DetailsDeviceSettingsViewHolder;

            // Read-only parameters are not clickable, and the editable flag passed below also
            // requires an active connection.
            vh.TvConfigurationValue.Clickable = data.Data.IsWritable;
            vh.LlConfigurationEnumItem.Clickable = data.Data.IsWritable;
            vh.TvConfigurationValue.Tag = tag;
            vh.LlConfigurationEnumItem.Tag = tag;

            // Error text is shown only in the Associated state, and only when the model has error
            // text for this parameter.
            vh.SetConfigurationInputItem(paramName, paramValue,
                                         data.Data.IsValid, data.Data.Highlight,
                                         ModelCasted.State == ConfigurationState.Associated && ModelCasted.HasErrorText(data), ModelCasted.GetErrorText(data),
                                         data.Data.IsWritable && Model.HasActiveConnection, IsLastItem);
        }



        public override int GetItemViewType(int section, int relativePosition, int absolutePosition)
        {
            int viewType = base.GetItemViewType(section, relativePosition, absolutePosition);

            // Every row that is not a placeholder becomes a configuration row.
            return viewType == EMPTY_ITEM ? EMPTY_ITEM : CONFIG_ITEM;
        }

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The base builds header holders and returns null for other types, and the branches
            // below replace that null.
            Android.Support.V7.Widget.RecyclerView.ViewHolder holder = base.OnCreateViewHolder(parent, viewType);
            View view;

            if (viewType == CONFIG_ITEM)
            {
                view = LayoutInflater.From(this.activity)
                                     .Inflate(Resource.Layout.DetailsDevicesSettingsConfigurationItem, parent, false);

                holder = new DetailsDeviceSettingsViewHolder(view, this.activity);

                var castedHolder = holder as DetailsDeviceSettingsViewHolder;

                castedHolder.IbAssociatedError.Click += (sender, e) =>
                {
                    castedHolder.ShowAssociatedError();
                };

                // The enum item reacts to Click, while the value text goes through OnTouch so the
                // adapter handles the raw touch itself.
                castedHolder.LlConfigurationEnumItem.Click += OnItemClicked;
                castedHolder.TvConfigurationValue.SetOnTouchListener(this);
            }
            else if (viewType == EMPTY_ITEM)
            {

                view = LayoutInflater.From(this.activity)
                                     .Inflate(Resource.Layout.DetailsDevicesSettingsEmptyItem, parent, false);

                holder = new EmptyItemViewHolder(view);
            }

            return holder;
        }

        private async void OnItemClicked(object s, EventArgs e)
        {
            // As an async void event handler, it is not awaited by the click event, and the row is
            // refreshed only after the handler finishes with true.
            if (Model.DeviceVM.IsDownloadingDatalog)
            {
                factory.Messages.ShowError(teldetor.Services.Localization.Locale.OperationNotAllowedWhileDowlnoadingInProgress, 1000);
                return;
            }

            if (Model.HasActiveConnection)
            {
                // Parses the "section,row" Tag that OnBindViewHolder set.
                var tag = (s as LinearLayout).Tag.ToString().Split(',');
                int section = Convert.ToInt32(tag[0]);
                int row = Convert.ToInt32(tag[1]);

                if (await configurationHandler.OnItemClick((section, row)))
                {
                    this.OnItemChange((section, row, null));
                }
            }
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            if (Model.DeviceVM.IsDownloadingDatalog)
            {
                factory.Messages.ShowError(teldetor.Services.Localization.Locale.OperationNotAllowedWhileDowlnoadingInProgress, 1000);
                return false;
            }

            // Only the finger-up event starts an edit; other events return false and are not
            // consumed.
            if (e.Action != MotionEventActions.Up)
            {
                return false;
            }

            if (Model.HasActiveConnection)
            {
                var tag = (v as TextView).Tag.ToString().Split(',');
                int section = Convert.ToInt32(tag[0]);
                int row = Convert.ToInt32(tag[1]);

                // The continuation may run off the UI thread, so OnItemChange is posted back to
                // the UI thread before NotifyItemChanged runs.
                this.configurationHandler.OnItemClick((section, row)).ContinueWith(async prevTask =>
                {
                    if (await prevTask)
                    {
                        this.activity.RunOnUiThread(() => this.OnItemChange((section, row, null)));
                    }
                });
            }

            // Up events are consumed whether or not a connection is active.
            return true;
        }

        /// <summary>
        /// Disposes the configuration handler before the base class disposes the subscriptions.
        /// </summary>
        public override void DisposeListeners()
        {
            this.configurationHandler.Dispose();
            base.DisposeListeners();
        }
    }
}
