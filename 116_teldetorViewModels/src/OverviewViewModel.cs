/*
 * Settings screen for the overview. Its title falls back to "Overview" when the base gives none.
 * On each update it collects the data of every parameter-view child widget and passes it to Init
 * with the overview widget's change stream.
 */
using Ixnemex.Common;
using Ixnemex.ProductSupport.Model.Widget;
using teldetor.Services;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace teldetor.ViewModels
{
    public class OverviewViewModel : DeviceSettingsDetailViewModelBase
    {
        RxOverviewWidget OverviewWidget => Widget as RxOverviewWidget;

        public override string Title => base.Title ?? "Overview";

        public OverviewViewModel(RxMasterDetailWidget.MasterDetailItem masterDetailItem,
                                 Localizer localizer,
                                 teldetor.Services.IxnemexDevice device) :
            base(masterDetailItem, DeviceSettingScreens.Overview, localizer, device)
        {
        }

        public override void UpdateMasterDetailItem(Localizer loc, RxMasterDetailWidget.MasterDetailItem source)
        {
            base.UpdateMasterDetailItem(loc, source);

            // Child widgets of other types are ignored. The flattened sequence stays lazy, so it
            // is evaluated each time Init or later code enumerates it.
            var pvws = OverviewWidget.Data.OfType<RxParameterViewWidget>()
                                          .SelectMany(wgt => wgt.Data);
            Init(pvws, OverviewWidget.WhenDataChange);
        }
    }
}
