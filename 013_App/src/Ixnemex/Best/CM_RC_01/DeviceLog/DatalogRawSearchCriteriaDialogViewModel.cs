/*
 * Device log search dialog model that fixes, at construction, whether raw search is enabled.
 */
using System.Linq;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;

namespace Ixnemex.Best.CM_RC_01.DeviceLog
{
    public class DatalogRawSearchCriteriaDialogViewModel : DatalogSearchCriteriaDialogViewModel
    {
        public DatalogRawSearchCriteriaDialogViewModel(IDataService dataService, IExtensionManager manager, IProjectContextProvider projectContext, IApplicationService appService)
            : base(dataService, manager, projectContext, appService)
        {
            // An alarm with a null type never matches, since the null-conditional comparison
            // yields false.
            var hasAlarm = projectContext.ProjectContext.AlarmManager.Alarms.Any(a => a.IsActive && a.AlarmType?.DeviceErrorCode == 91);
            // Example: level 99 without such an alarm gives false; level 100 gives true.
            this.IsRawEnabled = hasAlarm || appService.UserLevel >= 100;
        }
    }
}
