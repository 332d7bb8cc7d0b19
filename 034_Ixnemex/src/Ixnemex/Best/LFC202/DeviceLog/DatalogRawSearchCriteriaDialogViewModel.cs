using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using System.Linq;

namespace Ixnemex.Best.LFC202.DeviceLog
{
	/// <summary>
	/// ViewModel for the search criteria dialog for 
	/// the Raw-type datalogs on LFC202 and derivatives.
	/// </summary>
	public class DatalogRawSearchCriteriaDialogViewModel : DatalogSearchCriteriaDialogViewModel
	{
		/// <summary>
		/// Creates a new instance of the <see cref="DatalogRawSearchCriteriaDialogViewModel"/> class.
		/// </summary>
		/// <param name="dataService">The instance implementing IDataService which can load the DeviseLog with the given search criteria.</param>
		/// <param name="manager">The extension manager</param>
		/// <param name="projectContext">The project context</param>
		/// <param name="appService">The app service to check access lever</param>
		public DatalogRawSearchCriteriaDialogViewModel(IDataService dataService, IExtensionManager manager, IProjectContextProvider projectContext, IApplicationService appService)
			: base(dataService, manager, projectContext, appService)
		{
			// Raw search unlocks when any alarm is active whose type carries device error code 91.
			// A null AlarmType counts as not matching, so such alarms never unlock it.
			var activeErrorsList = projectContext.ProjectContext.AlarmManager.Alarms.Any(a => a.IsActive && a.AlarmType?.DeviceErrorCode == 91);
			// Either condition is enough: user level 100 or higher, or the active alarm above. The
			// value is fixed at construction, so an alarm raised later does not enable raw search
			// until the dialog is reopened.
			IsRawEnabled = activeErrorsList || appService.UserLevel >= 100;
			IsFiltersEnabled = true;
		}
	}
}
