using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Documentation;

using BEST.DocumentationServer;

using Ixnemex.Best.Properties;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Ixnemex.Best.ViewModel.Views
{
	/// <summary>
	/// Represents a ViewModel that manages maintenance documentation within the application.
	/// Handles documentation retrieval, display, and synchronization between local and remote sources.
	/// </summary>
	public class MaintenanceDocViewViewModel : ViewModelBase
	{
		/// <summary>
		/// Service for displaying dialogs and progress indicators.
		/// </summary>
		private IViewService viewService;

		/// <summary>
		/// Manages extensions and provides access to documentation extension points.
		/// </summary>
		private readonly IExtensionManager extensionManager;

		/// <summary>
		/// Provides local documentation resources.
		/// </summary>
		private IDocumentationProvider documentationProvider;

		/// <summary>
		/// Provides remote documentation access and update capabilities.
		/// </summary>
		private IDocumentationServer documentationServer;

		/// <summary>
		/// Stores the current URL for document content display.
		/// </summary>
		private string contentUri = string.Empty;

		/// <summary>
		/// Collection of maintenance documentation items.
		/// </summary>
		private ObservableCollection<SparepartItemViewModel> items;

		/// <summary>
		/// Currently selected documentation item.
		/// </summary>
		private SparepartItemViewModel? selectedItem;

		/// <summary>
		/// Controls visibility of the main document view.
		/// </summary>
		private bool documentViewIsVisible = true;

		/// <summary>
		/// Controls visibility of the maintenance documentation view.
		/// </summary>
		private bool maintenanceDocIsVisible = false;

		/// <summary>
		/// Initializes a new instance of the <see cref="MaintenanceDocViewViewModel"/> class.
		/// </summary>
		/// <param name="projectContextProvider">The project context provider to monitor project status.</param>
		/// <param name="viewService">The view service for dialog interactions.</param>
		/// <param name="extensionManager">The extension manager for documentation extensions.</param>
		/// <param name="docProvider">The local documentation provider.</param>
		/// <param name="documentationServer">The remote documentation server.</param>
		/// <exception cref="ArgumentNullException">Thrown when any required parameter is null.</exception>
		public MaintenanceDocViewViewModel(IProjectContextProvider projectContextProvider, IViewService viewService, IExtensionManager extensionManager, IDocumentationProvider docProvider, IDocumentationServer documentationServer)
		{
			if (projectContextProvider == null)
			{
				throw new ArgumentNullException(nameof(projectContextProvider));
			}

			this.viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
			this.extensionManager = extensionManager ?? throw new ArgumentNullException(nameof(extensionManager));
			this.documentationProvider = docProvider ?? throw new ArgumentNullException(nameof(docProvider));
			this.documentationServer = documentationServer ?? throw new ArgumentNullException(nameof(documentationServer));

			SparepartItems = [];

			// When project status changes, we may be connected to the device
			projectContextProvider.ProjectStatusChanged += ProjectStatusChangedEventHandler;

			// Alarm messages on this token make every item refresh its state.
			Messenger.Register<MaintenanceDocViewViewModel, MessageBase, string>(this, MessageTokens.MaintDocSolveAlarmMsgToken, (r, message) =>
			{
				r.ShowMaintenanceDocMessage(message);
			});

			viewService.GrayOutChanged += ViewService_GrayOutChanged;
		}

		/// <summary>
		/// Gets or sets the collection of sparepart items.
		/// </summary>
		public ObservableCollection<SparepartItemViewModel> SparepartItems { get => items; private set => items = value; }

		/// <summary>
		/// Gets or sets the currently selected sparepart item.
		/// </summary>
		public SparepartItemViewModel? SparepartItemSelected
		{
			get => selectedItem;
			set
			{
				selectedItem = value;

				// A document is shown only when it can be reached, either through a device
				// connection or as a local copy; otherwise the URL is cleared and the view hidden.
				if (selectedItem != null && (selectedItem.IsConnected || selectedItem.IsLocal))
				{
					ContentURL = selectedItem?.Uri.ToString() ?? string.Empty;
					ShowDocumentView = true;
				}
				else
				{
					ContentURL = string.Empty;
					ShowDocumentView = false;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to show the document view.
		/// </summary>
		public bool ShowDocumentView
		{
			get => documentViewIsVisible;
			set
			{
				documentViewIsVisible = value;
				RaisePropertyChanged(nameof(ShowDocumentView));
			}
		}

		/// <summary>
		/// Forwards gray-out visibility changes as a gray-out message.
		/// </summary>
		private void ViewService_GrayOutChanged(object? sender, GrayOutEventArgs e)
		{
			if (e.GrayOutVisible)
			{
				// The gray-out state is sent on as a message so that other views can follow the
				// screen dimming.
				Messenger.Send(new GenericMessage<bool>(true), MessageTokens.GrayOutMessageToken);
			}
			else
			{
				Messenger.Send(new GenericMessage<bool>(false), MessageTokens.GrayOutMessageToken);
			}
		}

		/// <summary>
		/// Updates the document view visibility based on device connection status.
		/// </summary>
		private void ConnectionStatusChangedEventHandler(object? sender, ConnectionStatusChangedEventArgs e)
		{
			// Every status other than Connected hides the document view.
			if (e.Status == ConnectionStatus.Connected)
			{
				ShowDocumentView = true;
			}
			else
			{
				ShowDocumentView = false;
			}
		}

		/// <summary>
		/// Handles project status changes and synchronizes documentation items.
		/// Creates SparepartItemViewModel instances for each documentation item with remote verification.
		/// </summary>
		private async void ProjectStatusChangedEventHandler(object? sender, ProjectChangedEventArgs e)
		{
			if (e.Status == ProjectStatus.ProjectActive && sender != null)
			{
				var provider = sender as IProjectContextProvider;

				if (provider?.ProjectContext != null)
				{
					// Detaching before attaching keeps a single subscription when the same project
					// context raises Opened again, so connection changes are not handled twice.
					provider.ProjectContext.DeviceManager.ConnectionStatusChanged -= ConnectionStatusChangedEventHandler;
					provider.ProjectContext.DeviceManager.ConnectionStatusChanged += ConnectionStatusChangedEventHandler;
				}

				List<SparepartItemViewModel> items = [];

				var ext = extensionManager.GetDocumentationExtensionPoint(provider.ProjectContext.ExtensionGuid);
				if (ext != null)
				{
					foreach (var doc in ext.GetDocumentation().GetDocuments(DocumentationSection.MaintenanceOnline, string.Empty).OrderBy(c => c.Title))
					{
						var item = new SparepartItemViewModel(doc, this);

						if (item.IsLocal)
						{
							// Only local copies are checked for updates, one document at a time;
							// each check is awaited before the next item is built, so opening a
							// project waits on every remote check.
							item.IsUpdateAvailable = await documentationServer.IsUpdateAvailableAsync(doc, CancellationToken.None);
						}

						items.Add(item);
					}
				}

				// The list is built off the UI thread and swapped into the bound collection on the
				// dispatcher, because the ObservableCollection must only change on the UI thread.
				Ixnemex.Best.Common.ApplicationHelper.BeginInvokeOnDispatcher(() =>
				{
					// default show local doc
					// The documentation server's local address (DocumentationServer.LocalUrl; 078's provider has no Uri).
					ContentURL = new Uri("http://localhost:8000/").AbsoluteUri + $"?{Guid.NewGuid()}";

					SparepartItems.Clear();
					items.ForEach(i => SparepartItems.Add(i));
					// The maintenance documentation view stays hidden when the extension point is
					// missing or returns no documents.
					ShowMaintenanceDoc = SparepartItems.Count > 0;
				});
			}
		}

		/// <summary>
		/// Refreshes all sparepart items when a maintenance documentation message is received.
		/// </summary>
		/// <param name="message">The received message.</param>
		private void ShowMaintenanceDocMessage(MessageBase message)
		{
			// ToList takes a snapshot so the refresh loop is not affected if the collection
			// changes during the updates.
			SparepartItems.ToList().ForEach(i => i.Update());
		}

		/// <summary>
		/// Gets or sets a value indicating whether to show maintenance documentation.
		/// </summary>
		public bool ShowMaintenanceDoc
		{
			get => maintenanceDocIsVisible;
			set
			{
				maintenanceDocIsVisible = value;
				RaisePropertyChanged(nameof(ShowMaintenanceDoc));
			}
		}

		/// <summary>
		/// Handles downloading of maintenance documentation with progress tracking and cancellation support.
		/// Downloads the given sparepart documentation and updates the UI accordingly.
		/// </summary>
		/// <param name="viewModel">The sparepart item view model containing documentation information.</param>
		internal void StartDocumentDownload(SparepartItemViewModel viewModel)
		{
			// Hiding the document view first keeps it from covering the progress indication while
			// the download runs.
			ShowDocumentView = false;

			// Cancel support
			var source = new CancellationTokenSource();

			var msg = String.Format(Resources.TextMaintenanceDocDownloading, viewModel.Name);
			// The cancel callback only signals the token; the download task observes it and then
			// finishes through the finally block like any other outcome.
			var progress = viewService.ShowProgress(true, msg, true, 0, ProgressIndication.BarOnly, () =>
			{
				// handle the cancel button
				source.Cancel();
			});

			Task.Run(async () =>
			{
				bool result = false;
				try
				{
					// A false result or an exception leaves result false; the update check is
					// skipped when the download throws.
					result = await documentationServer.DownloadAsync(viewModel.SectionDocInfo, progress, source.Token);

					viewModel.IsUpdateAvailable = await documentationServer.IsUpdateAvailableAsync(viewModel.SectionDocInfo, CancellationToken.None);
				}
				catch (Exception)
				{

				}
				finally
				{
					// Progress, item state and dialogs belong to the UI, so they are updated on
					// the dispatcher whatever way the download ended.
					ApplicationHelper.InvokeOnDispatcher(() =>
					{
						// close the progress indication
						progress?.Report(100);
						viewModel.Update();


						if (result == false)
						{
							// A cancelled download also ends with result false, but the user asked
							// for it, so no failure dialog is shown.
							if (!source.IsCancellationRequested)
							{
								viewService.InfoDialog(Resources.HeaderInformationString, Resources.TextMaintenanceDocDownloadFailed);
							}
						}

						// The document view is hidden for the whole download and always restored
						// here, including after failure or cancel.
						ShowDocumentView = true;
					});
				}
			});
		}

		/// <summary>
		/// Gets or sets the content URL for document display.
		/// </summary>
		public string ContentURL
		{
			get => contentUri;
			set
			{
				// Setting the same URL again raises no change notification, so callers that need a
				// reload must pass a different string.
				if (value != contentUri)
				{
					contentUri = value;
					RaisePropertyChanged(nameof(ContentURL));
				}
			}
		}

	}


}
