/*
 * Search criteria dialog view model that decides at construction whether raw search is enabled.
 */
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

namespace Ixnemex.Best.CM_RC_02.DeviceLog
{
    public class DatalogRawSearchCriteriaDialogViewModel : DatalogSearchCriteriaDialogViewModel
    {
        #region C'tor

        public DatalogRawSearchCriteriaDialogViewModel(IDataService dataService, IExtensionManager manager, IProjectContextProvider projectContext, IApplicationService appService)
            : base(dataService, manager, projectContext, appService)
        {
            // Raw mode turns on if any active alarm has device error code 91 or the user level is
            // at least 100. For example, level 99 with no such alarm leaves it off. This class
            // never recomputes the setting.
            if (projectContext.ProjectContext.AlarmManager.Alarms.Any(alarm => alarm is { IsActive: true, AlarmType.DeviceErrorCode: 91 }) || appService.UserLevel >= 100)
            {
                IsRawEnabled = true;
            }
            else
            {
                IsRawEnabled = false;
            }
        }

        #endregion
    }
}
