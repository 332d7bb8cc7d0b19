/*
 * Turns a master-detail item into its settings view model by looking up the runtime type of its
 * detail widget. Four widget types map to the overview, monitoring, alarms and configuration view
 * models. Any other type, including a subclass of a mapped one, gets an UnknownSettingViewModel.
 */
using Ixnemex.Common;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Services;
using System;
using System.Collections.Generic;

namespace teldetor.ViewModels
{
    public static class DeviceSettingsViewModelMapper
    {
        public static IDeviceSettingsDetailViewModel ToViewModel(this RxMasterDetailWidget.MasterDetailItem item, Localizer localizer, IxnemexDevice ixnemexDevice)
        {
            if (map.ContainsKey(item.DetailWidget.GetType()))
                return map[item.DetailWidget.GetType()](item, localizer, ixnemexDevice);
            else
                return new UnknownSettingViewModel(item);
        }

        /// <summary>
        /// Keys are compared by exact Type, so the lookup follows the widget's concrete class and
        /// not its base types.
        /// </summary>
        private static Dictionary<Type, Func<RxMasterDetailWidget.MasterDetailItem, Localizer, IxnemexDevice, IDeviceSettingsDetailViewModel>> map =
            new Dictionary<Type, Func<RxMasterDetailWidget.MasterDetailItem, Localizer, IxnemexDevice, IDeviceSettingsDetailViewModel>>
        {
            { typeof(RxOverviewWidget),   (item, localizer, device) => new OverviewViewModel(item, localizer, device) },
            { typeof(RxMonitoringWidget), (item, localizer, device) => new MonitoringViewModel(item, localizer, device) },
            { typeof(RxAlarmDetailsWidget), (item, localizer, device) => new AlarmsViewModel(item, localizer, device) },
            { typeof(RxConfigurationWidget), (item, localizer, device) => new ConfigurationViewModel(item, localizer, device) },
        };
    }
}
