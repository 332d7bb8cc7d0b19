using System.Windows;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Zalmefen.LHV6.FirmwareUpdate
{
    /// <summary>
    /// The firmware update guide of the controller; the window extension gives no view model type,
    /// so the window makes its own.
    /// </summary>
    public partial class FirmwareUpdateDialog : Window
    {
        public FirmwareUpdateDialog(IViewService viewService, IProjectContextProvider projectContextProvider, ILanguageService languageService, IExtensionManager extensionManager)
        {
            InitializeComponent();
            DataContext = new FirmwareUpdateDialogViewModel(viewService, projectContextProvider, languageService, extensionManager);
        }
    }
}
