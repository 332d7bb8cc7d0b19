/*
 * Backs the dialog that lists data logs by wrapping the project's live log and each log held by
 * the project's data log manager in item view models, and rebuilds that list whenever the
 * manager's collection changes. Each item gets this object as its IProgress<int>, so item progress
 * flows through Report into Progress and ProgressVisible, while an item's progress callback
 * toggles Visible.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Managers.DataLog;
using Ixnemex.Best.ViewModel.Models;
using Ixnemex.Core.Models.Units;
using Microsoft.Win32;
using System;
using System.Collections.Immutable;
using System.Linq;

namespace Ixnemex.Best.ViewModel
{
	public class ManageDataLogsDialogViewModel : ViewModelBase, IProgress<int>
	{
		private readonly IViewService viewService;
		private readonly IUnitSystemService unitSystemService;

		private readonly IProjectContext localProjectContext;
		private readonly IDataLogManager dataLogManager;

		private bool visible;
		private int progress;
		private bool progressVisible;
		/// <summary>
		/// Read once per instance from App.UserLevel, so a later change of user level does not
		/// affect an open dialog; ImportVisible mirrors it.
		/// </summary>
		private readonly bool hasUploadFeature = App.UserLevel >= UI.UserLevel.Distributor;

		public ManageDataLogsDialogViewModel(IViewService viewService, IProjectContextProvider projectContextProvider, IUnitSystemService unitSystemService)
		{
			this.viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
			if (projectContextProvider is null)
			{
				throw new ArgumentNullException(nameof(projectContextProvider));
			}

			this.unitSystemService = unitSystemService ?? throw new ArgumentNullException(nameof(unitSystemService));
			if (projectContextProvider.ProjectContext is null)
			{
				throw new InvalidOperationException($"Cannot create an instance of {nameof(ManageDataLogsDialogViewModel)} because {nameof(IProjectContextProvider)}.{nameof(IProjectContextProvider.ProjectContext)} is null");
			}

			localProjectContext = projectContextProvider.ProjectContext;
			dataLogManager = projectContextProvider.ProjectContext.DatalogManager;
			// Any change in the manager's collection rebuilds the whole list rather than patching
			// it.
			dataLogManager.Items.CollectionChanged += (d, e) => PopulateItems();
			Items = new System.Collections.ObjectModel.ObservableCollection<DataLogItemViewModel>();

			// A resource filter of complete description/pattern pairs gets an "All files" entry;
			// a description without its pattern gets the all-files pattern.
			ImportCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(() => viewService.ShowFileDialog(new OpenFileDialog() { Title = Properties.Resources.TitleImportDataLogString, Filter = Properties.Resources.TextImportDataLogFilterString + (Properties.Resources.TextImportDataLogFilterString.Split('|').Length % 2 == 0 ? "|All files|*.*" : "|*.*"), CheckFileExists = false, CheckPathExists = false }, d => dataLogManager.ImportDataLog(d.FileName)));
			CloseCommand = new CommunityToolkit.Mvvm.Input.RelayCommand(() => Messenger.Send(new NotificationMessage(ParentViewModel.CloseDialog), ParentViewModel.CloseDialogToken));

			PopulateItems();
		}

		public System.Collections.ObjectModel.ObservableCollection<DataLogItemViewModel> Items { get; }

		public CommunityToolkit.Mvvm.Input.RelayCommand ImportCommand { get; private set; }

		public CommunityToolkit.Mvvm.Input.RelayCommand CloseCommand { get; private set; }

		public bool HasUploadFeature => hasUploadFeature;

		public bool Visible
		{
			get => visible;
			set => SetProperty(ref visible, value);
		}

		public int Progress
		{
			get => progress;
			set
			{
				if (progress != value)
				{
					progress = value;
					RaisePropertyChanged(nameof(Progress));
				}
			}
		}

		public bool ProgressVisible
		{
			get => progressVisible;
			set
			{
				if (progressVisible != value)
				{
					progressVisible = value;
					RaisePropertyChanged(nameof(ProgressVisible));
				}
			}
		}

		public bool ImportVisible => HasUploadFeature;

		/// <summary>
		/// The live log always comes first, then the manager's logs in collection order; the unit
		/// converter and column lookup are rebuilt on each call, so they follow the unit system and
		/// project current at that moment.
		/// </summary>
		private void PopulateItems()
		{
			Items.Clear();
			var unitConverter = new UnitConverter(unitSystemService.UnitSystem, unitSystemService.PressureRelation);
			var currentProject = localProjectContext.CurrentProject;
			// Maps parameter Id to unit Id, skipping parameters whose unit Id is null or blank;
			// with no current project the map is empty.
			var columnNameLookup = currentProject == null ? ImmutableDictionary<string, string>.Empty : currentProject.Parameters.Where(d => !string.IsNullOrWhiteSpace(d.Unit?.Id)).ToImmutableDictionary(d => d.Id, d => d.Unit.Id);
			var progressChanged = new Action<bool>(isProgressing => Visible = isProgressing);
			// The display-text function selects by Id length among the current project's
			// parameters whose Id ends with the column name and returns its DisplayText, falling
			// back to the name itself when nothing matches or no project is loaded.
			Items.Add(new DataLogItemViewModel(new LivelogDataLogItem(localProjectContext.Livelog, unitConverter, columnNameLookup, s => localProjectContext.CurrentProject?.Parameters.Where(d => d.Id.EndsWith(s)).MaxOrDefault(d => d.Id.Length)?.DisplayText ?? s, localProjectContext.CsvExportRegisterAccessInfoProvider), viewService, dataLogManager, progressChanged, this));
			foreach (var item in dataLogManager.Items)
			{
				Items.Add(new DataLogItemViewModel(item, viewService, dataLogManager, progressChanged, this));
			}
		}

		/// <summary>
		/// The bar shows only strictly between 0 and 100, so a report of 40 shows it and 0 or 100
		/// hides it while still updating Progress.
		/// </summary>
		public void Report(int value)
		{
			Progress = value;
			ProgressVisible = value > 0 && value < 100;
		}
	}
}
