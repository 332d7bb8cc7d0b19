/*
 * Keeps the list of settings screens for one device and the currently selected one. The
 * constructor subscribes to the device's main-page and localizer streams. Each combined emission
 * runs every master-detail item through AddSourceIfNotExists, which either creates a detail view
 * model through the mapper or refreshes the existing one, then announces it on
 * SettingsListChanged. SelectedDataSource and the settings list each publish through a
 * BehaviorSubject that starts at null, so a late subscriber first receives the latest value or
 * null.
 */
using CALMENO.Mobile.Routing;
using Ixnemex.Alarms;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Values;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Nec;
using Ixnemex.DataProvider;
using Ixnemex.DataProvider.Model.Exceptions;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Services;
using teldetor.Services.Utilities;
using teldetor.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Xamarin.Essentials;
// unused alias to a type of another version: using INamedExecCommand = CALMENO.Mobile.Services.Common.Commands.INamedExecCommand;

namespace teldetor.ViewModels
{
    public class DeviceSettingsViewModel : BaseViewModel
    {
        IDeviceSettingsDetailViewModel selectedDataSource;

        public DeviceViewModel DeviceVM { get; set; }

        public bool DisconnectedReadMode { get; set; } = false;

        public IxnemexDevice Device => DeviceVM.IxnemexDevice;

        public IObservable<IDeviceSettingsDetailViewModel> SettingsListChanged =>
                                        settingsListSubject.AsObservable();

        /// <summary>
        /// Every assignment is pushed to WhenDataSourceChanged, including null and a repeat of the
        /// current value.
        /// </summary>
        public IDeviceSettingsDetailViewModel SelectedDataSource
        {
            get => selectedDataSource;
            set
            {
                selectedDataSource = value;
                dataSourceChanged.OnNext(value);
            }
        }

        BehaviorSubject<IDeviceSettingsDetailViewModel> dataSourceChanged { get; }

        public IObservable<IDeviceSettingsDetailViewModel> WhenDataSourceChanged => dataSourceChanged.AsObservable();

        // Maps to Image resource id. ( https://material.io/resources/icons/ )
        Dictionary<string, string> IconIdResourceMap = new Dictionary<string, string>
        {
            { "OVERVIEW_ICON_ID", "ic_remove_red_eye_48" },
            { "MONITORING_ICON_ID", "ic_search_48" },
            { "ALARMS_ICON_ID", "ic_warning_48" },
            { "CONFIGURATION_ICON_ID", "ic_build_48" },
            { "BACK_TO_DASHBOARD_ICON_ID", "ic_arrow_back" }
        };

        public List<IDeviceSettingsDetailViewModel> SettingsList = new List<IDeviceSettingsDetailViewModel>();

        BehaviorSubject<IDeviceSettingsDetailViewModel> settingsListSubject = new BehaviorSubject<IDeviceSettingsDetailViewModel>(null);

        public DeviceSettingsViewModel(IServiceFactory factory, DeviceViewModel deviceVM) : base(factory)
        { 
            DisposeFromRouter = false;
            DeviceVM = deviceVM;

            dataSourceChanged = new BehaviorSubject<IDeviceSettingsDetailViewModel>(null);

            // Update UI when master detail source or localizer changes
            deviceVM.IxnemexDevice.WhenMainPageChange.CombineLatest(Device.WhenLocalizerChange, (widget, loc) => (widget, loc))
                                                   .Subscribe(tuple =>
                                                   {
                                                       var (widget, loc) = tuple;

                                                       widget.Match(None: null, 
                                                                    Some: items => { foreach (var item in items.Data) AddSourceIfNotExists(loc, item); });
                                                   })
                                                   .DisposeWith(Disposables);
        }

        public string GetIconId(string iconId)
        {
            if (!IconIdResourceMap.ContainsKey(iconId))
            {
                return "";
            }

            return IconIdResourceMap[iconId];
        }

        /// <summary>
        /// The position is used directly as an index into SettingsList, so it must be in the range
        /// 0 to Count−1. An unmapped IconId gives "", as the string overload does. For example,
        /// UnknownSettingViewModel's empty IconId would give "".
        /// </summary>
        public string GetIconId(int position)
        {
            if (!IconIdResourceMap.ContainsKey(SettingsList[position].IconId))
            {
                return "";
            }

            return IconIdResourceMap[SettingsList[position].IconId];
        }

        public void AddSourceIfNotExists(Localizer loc, RxMasterDetailWidget.MasterDetailItem source)
        {
            // Items are matched by MasterTextId, so a repeated item updates its entry instead of
            // duplicating it. Unknown view models are never added, so this lookup never meets
            // their null MasterDetailItem.
            IDeviceSettingsDetailViewModel ds = SettingsList.FirstOrDefault(x => x.MasterDetailItem.MasterTextId == source.MasterTextId);

            if(ds == null)
            {
                ds = source.ToViewModel(loc, Device);

                // Unsupported widget types are dropped with no notification.
                if (ds is UnknownSettingViewModel)
                    return;

                SettingsList.Add(ds);
            }
            else
            {
                ds.UpdateMasterDetailItem(loc, source);
            }

            // Both new and updated entries are announced.
            settingsListSubject.OnNext(ds);
        }

        public void Clear()
        {
            // Only empties the list. The subjects keep their last values and subscribers are not
            // told, but the next main-page or localizer emission rebuilds the entries.
            SettingsList.Clear();
        }

        public override void Dispose()
        {
            base.Dispose();

            // Clearing Disposables ends the main-page/localizer subscription set up in the
            // constructor.
            Disposables.Clear();
        }
    }
}
