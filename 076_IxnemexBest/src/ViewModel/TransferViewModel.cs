using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// The view model of the built-in transfer window: the common transfer of the project's values to
    /// the device.
    /// </summary>
    public class TransferViewModel : TransferDialogViewModel
    {
        public TransferViewModel(IDataService dataService, IProjectContextProvider projectContext) : base(dataService, projectContext)
        {
        }
    }
}
