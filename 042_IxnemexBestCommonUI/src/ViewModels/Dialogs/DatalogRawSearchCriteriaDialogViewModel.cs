/*
 * Raw-data variant of the datalog search dialog. It reuses the base view model unchanged and only
 * sets IsRawEnabled in its constructor, which stops TryAutoExecute from starting the download
 * without showing the dialog.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Core.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public class DatalogRawSearchCriteriaDialogViewModel : DatalogSearchCriteriaDialogViewModel


    {
        public DatalogRawSearchCriteriaDialogViewModel(
            IDataService dataService,
            IExtensionManager manager,
            IProjectContextProvider projectContext,
            IApplicationService appService) : base(dataService, manager, projectContext, appService)
        {
            IsRawEnabled = true;
        }
    }
}
