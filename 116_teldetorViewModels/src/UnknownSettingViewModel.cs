/*
 * Placeholder used when no view model exists for a widget type. It ignores the item it receives
 * and returns fixed values, with a null widget and master-detail item. Updates do nothing, and
 * DeviceSettingsViewModel drops it instead of listing it.
 */
using CALMENO.Mobile.Routing;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.Common;

namespace teldetor.ViewModels
{
    public class UnknownSettingViewModel : IDeviceSettingsDetailViewModel, IViewModel
    {
        public UnknownSettingViewModel(RxMasterDetailWidget.MasterDetailItem item)
        {
        }

        public DeviceSettingScreens DetailsScreen => DeviceSettingScreens.Unknown;

        public string Id => "100";

        public string Title => "Unknown Setting";

        public IWidget Widget => null;

        public RxMasterDetailWidget.MasterDetailItem MasterDetailItem => null;

        public string IconId => "";

        public bool IsScreenVisible { get; set; }

        public bool DisposeFromRouter { get; set; } = true;

        public void UpdateMasterDetailItem(Localizer loc, RxMasterDetailWidget.MasterDetailItem source) { }
    }
}
