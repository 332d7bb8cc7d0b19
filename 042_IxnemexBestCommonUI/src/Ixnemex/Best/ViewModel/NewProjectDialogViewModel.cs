/*
 * Drives a new-project dialog that lists setup items one level at a time and then creates a
 * project from the chosen item. UpdateItemsList fills Items with SetupItemViewModel wrappers
 * around the current setup's children, and each wrapper keeps a reference back to this dialog. OK
 * runs the base handling first, then asks the project context provider for a new project from the
 * last item's product selection. The obsolete-item options are fixed off.
 */
using System;

using System.Linq;

using App;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.ViewModel;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.ViewModel
{
	public class NewProjectDialogViewModel : BaseItemSelectionDialogViewModel
	{
		private readonly IApplicationService _applicationService;
		private readonly IDataService _dataService;
		private readonly IProjectContextProvider _setupManager;

		public NewProjectDialogViewModel(IApplicationService applicationService, IDataService dataService, IProjectContextProvider projectManager, IExtensionManager extensionManager) :
			 base(applicationService, extensionManager, projectManager.ProjectContext)
		{
			if (projectManager is null)
			{
				throw new ArgumentNullException(nameof(projectManager));
			}
			_applicationService = applicationService;
			_dataService = dataService;
			_setupManager = projectManager;

			UpdateItemsList();

			HeaderText = Resources.TitleNewProjectString;
		}

		public override bool ShowObsoleteVisible { get => false; set { } }
		public override bool ShowObsolete { get => false; set { } }

		protected override void UpdateItemsList()
		{
			// With no current setup, the query starts from SetupItem.RootSetupItem, so the call
			// from the constructor lists the top level.
			var setupItemComponents = _dataService.ChoiceHandler.GetSetupItems(CurrentSetup != null ? CurrentSetup.Model : SetupItem.RootSetupItem);
			SetupItemViewModel[] setupItems = setupItemComponents.Select(item => new SetupItemViewModel(item, _applicationService, this)).ToArray();
			// An empty level marks the selection as final; the previous items stay listed and only
			// OK's can-execute state is refreshed.
			_finalSelect = setupItems.Length == 0;
			if (!_finalSelect)
			{
				Items.Clear();
				foreach (var component in setupItems)
				{
					Items.Add(component);
				}
				// Items cannot be empty here, so Items[0] always exists.
				Header = Items[0].SelectionTypeName;
				if (Items.Count == 1)
				{
					// A lone item that is an ultimate selection is selected automatically.
					if (Items[0].UltimateSelection)
					{
						SelectedItem = Items[0];
					}
				}
				ColumnHeaderTexts = StringArrayCache.Values;
			}
			OkCommand.NotifyCanExecuteChanged();
		}
		protected override System.Collections.Generic.List<SetupItemViewModel> SearchableItems => null;
		protected override async void Ok_Executed()
		{	
			base.Ok_Executed();
			var result = await _setupManager.NewProjectAsync(CurrentSetup.Model.LastItem.ProductSelection);
		}
	}
}
