/*
 * Feeds a RecyclerView with the alarms of an AlarmsViewModel, showing one row per alarm, or a
 * single full-screen "no alarms" row when the model has none. The constructor subscribes to the
 * model's data, item and device-status streams and turns each event into a RecyclerView refresh,
 * collecting the subscriptions in propertyListeners. Each alarm row stores its position in its
 * layout's Tag at bind time. A tap on that layout pushes the position to OpenAlarmHelpText.
 * DisposeListeners ends all three subscriptions.
 */
using System;
using System.Diagnostics;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using teldetor.Services.Utilities;
using teldetor.Droid.Services;
using teldetor.Services;
using teldetor.ViewModels;

namespace teldetor.Droid
{
    public class AlarmsSettingsAdapter : Android.Support.V7.Widget.RecyclerView.Adapter, IAdapterListenersDisposable
    {
        /// <summary>
        /// These view types are returned by GetItemViewType and switched on in OnCreateViewHolder.
        /// Because the type ignores position, the list is either all alarm rows or the single
        /// placeholder.
        /// </summary>
        private const int ALARM_ITEM = 0;
        private const int NO_ALARMS_ITEM = 1;
        private AlarmsViewModel Model;
        private Activity activity;

        /// <summary>
        /// Emits the adapter position of a tapped alarm row, and subscribers read it through
        /// OpenAlarmHelpText.
        /// </summary>
        private Subject<int> openAlarmHelpText = new Subject<int>();
        public IObservable<int> OpenAlarmHelpText => openAlarmHelpText;

        public CompositeDisposable propertyListeners = new CompositeDisposable();
        private IDisposable whenDataChanged;
        private IDisposable whenItemChanged;
        private IServiceFactory factory => FactoryFacade.Factory;

        public AlarmsSettingsAdapter(AlarmsViewModel model, Activity activity)
        {
            this.Model = model;
            this.activity = activity;

            // Any data change redraws every row, since the number of rows may change with it.
            this.whenDataChanged = Model.WhenDataChanged
                                                 .ObserveOn(SynchronizationContext.Current)
                                                 .Subscribe(obj =>
                                                 {
                                                     NotifyDataSetChanged();
                                                 });

            // A single-row change refreshes only that row, which is given as an adapter position.
            whenItemChanged = Model.WhenItemChanged.ObserveOn(SynchronizationContext.Current)
                                                   .Subscribe(row =>
                                                   {
                                                       this.activity.RunOnUiThread(() => { NotifyItemChanged(row); });
                                                   });

            // Any device status change redraws all rows, and this subscription goes straight into
            // propertyListeners.
            Model.ixnemexDevice.OnDeviceStatusChange.ObserveOn(SynchronizationContext.Current)
                                        .Subscribe((DeviceStatusEventArgs touple) =>
                                        {
                                            NotifyDataSetChanged();
                                        })
                                        .DisposeWith(propertyListeners);

            this.propertyListeners.Add(this.whenItemChanged);
            this.propertyListeners.Add(this.whenDataChanged);
        }

        public override int ItemCount
        {
            get
            {
                // With no alarms one placeholder row is still reported: 0 alarms gives 1 row, 3
                // alarms give 3 rows.
                return Model.ItemsCount != 0 ? Model.ItemsCount : 1;
            }
        }

        public override int GetItemViewType(int position)
        {
            return Model.ItemsCount != 0 ? ALARM_ITEM : NO_ALARMS_ITEM;
        }

        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            DetailsDeviceSettingsViewHolder vh = holder as DetailsDeviceSettingsViewHolder;

            if (Model.ItemsCount == 0)
            {
                vh.TvFullScreenItemText.Text = teldetor.Services.Localization.Locale.NoAlarms;
            }
            else
            {
                // An alarm is shown as active only when the model marks it active and an active
                // connection is present.
                vh.SetAlarm(Model.GetAlarmSeverity(position), Model.GetAlarmId(position), Model.GetAlarmDescription(position), Model.IsActive(position) && Model.HasActiveConnection, Model.HasMarkdownText(position));
                // Tag is rewritten on every bind, so a recycled holder reports the position it
                // shows now, not the one it was created for.
                vh.LlDetailsAlarm.Tag = position;
            }
        }

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            Android.Support.V7.Widget.RecyclerView.ViewHolder holder = null;
            View view;

            if (viewType == NO_ALARMS_ITEM)
            {
                view = LayoutInflater.From(this.activity)
                                     .Inflate(Resource.Layout.FullScreenTextItem, parent, false);

                holder = new DetailsDeviceSettingsViewHolder(view, this.activity);
            }
            else
            {
                view = LayoutInflater.From(this.activity)
                                     .Inflate(Resource.Layout.DetailsDeviceAlarmItem, parent, false);

                var castedHolder = new DetailsDeviceSettingsViewHolder(view, this.activity);

                // The click handler is attached once per holder and reads the position from Tag at
                // click time, which keeps it correct after recycling.
                castedHolder.LlDetailsAlarm.Click += (s, e) =>
                {
                    int alarmPosition = (int)((s as LinearLayout).Tag);
                    this.openAlarmHelpText?.OnNext(alarmPosition);
                };

                holder = castedHolder;
            }

            return holder;
        }

        /// <summary>
        /// Disposing the composite ends the data, item and status subscriptions, so after this the
        /// adapter stops following the model.
        /// </summary>
        public void DisposeListeners()
        {
            this.propertyListeners.Dispose();
        }
    }
}
