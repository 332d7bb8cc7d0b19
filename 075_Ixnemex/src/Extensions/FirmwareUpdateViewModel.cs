using System.Threading.Tasks;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.LePack;

namespace Extensions
{
    /// <summary>
    /// View model of the CM-SW-01 firmware update window: the multi-version dialog over the
    /// firmware of the product's data foundation.
    /// </summary>
    internal class FirmwareUpdateViewModel : MultiVersionFirmwareUpdateDialogViewModel
    {
        public FirmwareUpdateViewModel(IDataService dataService, IProjectContextProvider projectManager, IExtensionManager extensionManager, ILanguageService languageService)
            : base("CM-SW-01",
                   Task.Run(async () => await extensionManager.GetDataFoundationExtensionPoint(Product.DataFoundationRessourceName).GetDataFoundationResourceAsync().ConfigureAwait(false)).Result,
                   dataService, projectManager, extensionManager, languageService, true, LePackApplicationId.CM_SW_01)
        {
        }
    }
}
