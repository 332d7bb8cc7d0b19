/*
 * Settings screen for monitoring. Each time its master-detail item is updated, it hands the
 * view-group data of the monitoring widget and that group's change stream to the shared Init of
 * the base class.
 */
using Ixnemex.Common;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Services;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace teldetor.ViewModels
{
    public class MonitoringViewModel : DeviceSettingsDetailViewModelBase
    {
        RxMonitoringWidget MonitoringWidget => Widget as RxMonitoringWidget;

        public MonitoringViewModel(RxMasterDetailWidget.MasterDetailItem masterDetailItem,
                                   Localizer localizer,
                                   teldetor.Services.IxnemexDevice device) :
            base(masterDetailItem, DeviceSettingScreens.Monitoring, localizer, device)
        {
        }

        public override void UpdateMasterDetailItem(Localizer loc, RxMasterDetailWidget.MasterDetailItem source)
        {
            // The base update runs first, so Init sees whatever state the base derives from
            // source.
            base.UpdateMasterDetailItem(loc, source);

            // The cast gives null unless Widget is an RxMonitoringWidget, so this line depends on
            // the mapper creating this type only for monitoring widgets.
            Init(MonitoringWidget.RxViewGroupWidget.Data, MonitoringWidget.RxViewGroupWidget.WhenDataChange);
        }
    }
}
