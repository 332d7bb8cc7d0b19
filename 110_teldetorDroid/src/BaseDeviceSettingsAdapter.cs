/*
 * Base adapter for sectioned device-settings lists, where each section of a
 * DeviceSettingsDetailViewModelBase has a header that expands or collapses its rows. The
 * constructor subscribes to model data and item changes, which are ignored during unexpected
 * disconnection. It also subscribes to the screen becoming visible and to device status, and turns
 * each event into a full or single-row refresh on the UI scheduler. This class supplies headers,
 * per-section counts and the expand/collapse tap, while subclasses build and fill the rows.
 * OnAttachedToRecyclerView must run before a header is tapped, because the tap handler uses the
 * stored RecyclerView and layout manager.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Android.App;
using Android.Content.Res;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using teldetor.Services.Utilities;
using teldetor.Services;
using teldetor.ViewModels;
using Java.Lang;
using System.Reactive.Linq;
using teldetor.Services.Localization;

namespace teldetor.Droid
{
    public class BaseDeviceSettingsAdapter : BaseSectionedAdapter, IAdapterListenersDisposable
    {
        /// <summary>
        /// HEADER is used both for headers and for rows of expanded sections, and EMPTY_ITEM marks
        /// the placeholder of a collapsed section. Subclasses remap the non-empty row case to their
        /// own codes.
        /// </summary>
        protected const int HEADER = 0;
        protected const int OM_NORMAL_ITEM = 1;
        protected const int CONFIG_ITEM = 2;
        protected const int FAKE_ITEM = 3;
        protected const int EMPTY_ITEM = 100;

        /// <summary>
        /// This is shared state: GetItemViewType sets it and subclasses read it while binding, so
        /// it reflects the row whose view type was asked for most recently.
        /// </summary>
        protected bool IsLastItem;

        protected DeviceSettingsDetailViewModelBase Model;
        protected Activity activity;
        protected IDisposable whenItemChanged, whenDataChanged;
        protected IServiceFactory factory;

        protected RecyclerView recyclerView;
        protected LinearLayoutManager layoutManager;

        protected CompositeDisposable propertyListeners = new CompositeDisposable();

        /// <summary>
        /// Carries (section, row) pairs for help requests. This class never pushes to it;
        /// subclasses do.
        /// </summary>
        protected Subject<(int, int)> openHelpText = new Subject<(int, int)>();
        public IObservable<(int, int)> OpenHelpText => openHelpText;

        public BaseDeviceSettingsAdapter(DeviceSettingsDetailViewModelBase model, Activity activity, IServiceFactory factory) : base(activity)
        {
            this.Model = model;
            this.activity = activity;
            this.factory = factory;

            // Data changes are dropped while the device is unexpectedly disconnected; otherwise
            // the whole list reloads.
            whenDataChanged = this.Model.WhenDataChanged
                                        .Where(x => IsDeviceActive())
                                        .OnScheduler(factory.Scheduler.UIThread)
                                        .Subscribe((obj) => {
                                            ReloadData();
                                        }).DisposeWith(this.propertyListeners);

            whenItemChanged = Model.WhenItemChanged
                .Where(x => IsDeviceActive())
                .OnScheduler(factory.Scheduler.UIThread)
                .Subscribe(x =>
                {
                    // A ConfigurationViewModel reloads the whole list on any item change, while
                    // other models refresh only the changed row.
                    if (Model is ConfigurationViewModel)
                    {
                        this.ReloadData();
                    }
                    else
                    {
                        OnItemChange(x);
                    }
                }).DisposeWith(this.propertyListeners);

            // Reloads only when the screen becomes visible; hiding the screen triggers nothing.
            this.Model.ScreenVisbilityChanged
                                       .Where(visible => visible == true)
                                       .OnScheduler(factory.Scheduler.UIThread)
                                       .Subscribe(visible =>
                                       {
                                           ReloadData();
                                       })
                                       .DisposeWith(propertyListeners);

            // Status changes are not filtered by IsDeviceActive, so the list also refreshes when
            // the device enters unexpected disconnection.
            this.Model.ixnemexDevice.OnDeviceStatusChange.OnScheduler(factory.Scheduler.UIThread)
                                        .Subscribe((DeviceStatusEventArgs touple) =>
                                        {
                                            NotifyDataSetChanged();
                                        })
                                        .DisposeWith(propertyListeners);
                  
        }

        private bool IsDeviceActive()
        {
            return Model.ixnemexDevice.Status != ConnectionStatus.DisconnectionUnexpected;
        }

        public void OnItemChange((int section, int row, string value) obj)
        {
            System.Console.WriteLine(string.Format("x {0}| section {1}\trow: {2}", Model.Title, obj.section, obj.row));

            try
            {
                // Maps the section and row to a flat adapter index, and -1 means out of range, so
                // no notification is sent. The value element of the tuple is not used here.
                int index = GetAbsolutePosition(obj.section, obj.row);

                if (index >= 0)
                    NotifyItemChanged(index);
            }
            catch (System.Exception e)
            {
                // Exceptions are logged and swallowed rather than passed back to the caller.
                System.Console.WriteLine(string.Format("WhenItemChanged exited with exception {0}", e));
            }
        }

        public void ReloadData()
        {
            System.Console.WriteLine("---------------------");
            System.Console.WriteLine("FULL VIEWMODEL DATA RELOAD");
            this.NotifyDataSetChanged();
        }

        public virtual void DisposeListeners()
        {
            this.propertyListeners.Dispose();
        }

        #region Recycler Override Methods
        public override int GetAbsolutePosition(int section, int row)
        {
            // Returns -1 when the section is not below SectionCount or the row is not below
            // ItemCount. Otherwise the base class computes the index.
            return section < SectionCount && row < ItemCount ? base.GetAbsolutePosition(section, row) : -1;
        }

        public override void OnBindFooterViewHolder(Java.Lang.Object holder, int section)
        {

        }

        public override int SectionCount => Model.SectionsCount;

        public override int GetHeaderViewType(int section)
        {
            return HEADER;
        }

        public override int GetItemCount(int section)
        {
            // A collapsed section still reports one row, the empty placeholder, while an expanded
            // section reports all of its rows. For a section of 5 items, collapsed gives 1 and
            // expanded gives 5.
            return !Model.IsExpanded(section) ? 1 : Model.ItemsCount(section);
        }

        public override int GetItemViewType(int section, int relativePosition, int absolutePosition)
        {
            // For a section of 4 items, relativePosition 3 sets IsLastItem to true.
            int lastPosition = Model.ItemsCount(section) - 1;
            IsLastItem = lastPosition == relativePosition;

            return Model.IsExpanded(section) ? HEADER : EMPTY_ITEM;
        }

        public override void OnBindHeaderViewHolder(Java.Lang.Object holder, int section, bool expanded)
        {
            DetailsDeviceSettingsViewHolder vh = holder as DetailsDeviceSettingsViewHolder;
            vh.SetHeader(Model.TitleForSection(section), Model.IsExpanded(section));
            // The section number stored in Tag is read back by the header tap handler created in
            // OnCreateViewHolder.
            vh.LlDeviceDetailsHeader.Tag = section;
        }

        public override void OnBindViewHolder(Java.Lang.Object holder, int section, int relativePosition, int absolutePosition)
        {
        }

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Only headers are built here, and other view types return null so that subclasses
            // create them.
            Android.Support.V7.Widget.RecyclerView.ViewHolder holder = null; ;

            if (viewType == HEADER)
            {
                var view = LayoutInflater.From(this.activity)
                                     .Inflate(Resource.Layout.DetailsDevicesSettingsHeaderItem, parent, false);

                holder = new DetailsDeviceSettingsViewHolder(view, this.activity);
                var castedHolder = holder as DetailsDeviceSettingsViewHolder;

                castedHolder.LlDeviceDetailsHeader.Click += (sender, e) =>
                {
                    var sectionHeader = (int)((sender as LinearLayout).Tag);

                    // Before toggling, checks whether the section's first row sits at the last
                    // visible position, or whether the list cannot scroll further down.
                    int position = GetAbsolutePosition(sectionHeader, 0);
                    var flag = position == layoutManager.FindLastCompletelyVisibleItemPosition() ||
                                          position == layoutManager.FindLastVisibleItemPosition();


                    // This is computed before the toggle, so true means the tap is expanding the
                    // section.
                    var sectionExpanded = !Model.IsExpanded(sectionHeader);
                    var list = !recyclerView.CanScrollVertically(1);

                    Model.ToggleSectionMode(sectionHeader);

                    ReloadData();

                    // When an expansion happens at the bottom edge, scrolls to the section's last
                    // row so the newly shown rows come into view.
                    if (sectionExpanded && (flag || list))
                    {
                        recyclerView.SmoothScrollToPosition(GetAbsolutePosition(sectionHeader, Model.ItemsCount(sectionHeader) - 1));
                    }
                };
            }

            return holder;
        }

        public override void OnAttachedToRecyclerView(RecyclerView recyclerView)
        {
            // Both fields are kept for the header tap handler, and layoutManager is null unless
            // the RecyclerView uses a LinearLayoutManager.
            this.recyclerView = recyclerView;
            this.layoutManager = recyclerView.GetLayoutManager() as LinearLayoutManager;
            base.OnAttachedToRecyclerView(recyclerView);
        }
        #endregion
    }
}
