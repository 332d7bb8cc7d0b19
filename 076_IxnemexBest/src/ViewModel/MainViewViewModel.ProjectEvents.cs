/*
 * Turns events from the current project context into main window state: firmware update stages,
 * alarm and property changes, data source switches and datalog window updates drive the progress
 * display, the gray-out, command states and the time slider. ProjectContextChanged is the hub: it
 * disposes the stream subscriptions, detaches handlers from the old context, resets the slider,
 * then wires the new context. The new context's source tracker feeds OnSourceUpdated, which
 * subscribes OnDatalogUpdated to the selected source's incremental updates. The firmware handler
 * and ShowProgress each keep their own scope from GrayOutScope() in separate fields.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Common.Observe;
using Ixnemex.Datalog;
using Ixnemex.Datalog.DataSource;
using MessageDialogResult = System.Windows.MessageBoxResult;
using MessageBoxButton = System.Windows.MessageBoxButton;

namespace Ixnemex.Best.ViewModel
{
	public partial class MainViewViewModel : CommunicationViewModel, IProgress<int>
	{
		/// <summary>
		/// The ??= on every starting or ongoing stage keeps a single firmware scope however many
		/// stage events arrive. The three finishing stages dispose it and null the field, so the
		/// next update takes a new one. ShowProgress(true, ...) takes its own separate progress
		/// scope as well.
		/// </summary>
		private void OnUpdateFirmwareStateChanged(object d, UpdateFirmwareEventArgs e)
		{
			switch (e.SubState)
			{
				case UpdateFirmwareState.UpdateFirmwareSendDeviceBootloaderCommand:
					ProgressText = Common.Properties.Resources.TextSendingDeviceBootloaderCommand;
					firmwareUpdateGrayOutScope ??= GrayOutScope();
					ShowProgress(true, true);
					break;

				case UpdateFirmwareState.UpdateFirmwareFinishedSendingDeviceBootloaderCommand:
					firmwareUpdateGrayOutScope ??= GrayOutScope();
					ShowProgress(true, true);
					break;

				case UpdateFirmwareState.UpdateFirmwareStarted:
					// Clears any cancel request left over from an earlier progress run before the
					// transfer starts.
					progressCancelRequested = false;
					firmwareUpdateGrayOutScope ??= GrayOutScope();
					ShowProgress(true, true);
					ProgressText = Common.Properties.Resources.TextTransferringFirmwareFile;
					break;

				case UpdateFirmwareState.UpdateFirmwareCompletedOk:
					// Progress is hidden before the confirmation dialog is sent. The returned
					// result is not used.
					ShowProgress(false, false);
					var result = Messenger.Send<MessageDialogMessage, string>(new MessageDialogMessage(Properties.Resources.TitleSimpleFirmwareUpdateDialog, Common.Properties.Resources.TextFirmwareUpgradeOk, MessageBoxButton.OK, null), Common.Constants.MessageTokens.MessageDialog);
					firmwareUpdateGrayOutScope?.Dispose();
					firmwareUpdateGrayOutScope = null;

					break;

				case UpdateFirmwareState.UpdateFirmwareFailed:
					ShowProgress(false, false);
					// A failure is reported as a notification message rather than a modal dialog.
					var notificationMessage = Messenger.Send<Common.Models.NotificationMessage, string>(new Common.Models.NotificationMessage(Common.Properties.Resources.TextFirmwareUpgradeFail), Common.Models.NotificationMessage.DefaultToken);
					firmwareUpdateGrayOutScope?.Dispose();
					firmwareUpdateGrayOutScope = null;

					break;

				case UpdateFirmwareState.UpdateFirmwareDoneNoResult:
					ShowProgress(false, false);
					firmwareUpdateGrayOutScope?.Dispose();
					firmwareUpdateGrayOutScope = null;

					break;

				case UpdateFirmwareState.UpdateFirmwareWaitForProgramming:
					progressCancelRequested = false;
					firmwareUpdateGrayOutScope ??= GrayOutScope();
					ShowProgress(true, true);
					ProgressText = Common.Properties.Resources.TextFirmwareUpgradeProgramming;
					break;

				default:
					// Do nothing
					break;
			}
		}

		private void OnAlarmManagerChanged(object d, EventArgs e)
		{
			if (ProjectContext?.AlarmManager != null)
			{
				// Routes the alarm manager's HasActiveAlarmsChanged to OnRequerySuggested, so
				// command CanExecute states are re-evaluated when active alarms come or go.
				ProjectContext.AlarmManager.HasActiveAlarmsChanged += OnRequerySuggested;
			}
		}

		private void OnProjectPropertyChanged(object d, PropertyChangedEventArgs e)
		{
			// HasAlarms is re-raised only when the AlarmManager instance is replaced. Every
			// property change still asks WPF to re-query all command states.
			if (e.PropertyName == "AlarmManager")
			{
				RaisePropertyChanged("HasAlarms");
			}
			CommandManager.InvalidateRequerySuggested();
		}

		private void OnRequerySuggested(object d, EventArgs e)
		{
			CommandManager.InvalidateRequerySuggested();
		}

		/// <summary>
		/// While true, TestVersion and DevelopmentVersion return false whatever the build revision
		/// is.
		/// </summary>
		public bool ForceNormalVersion
		{
			get => forceNormalVersionValue;
			set
			{
				if (value != forceNormalVersionValue)
				{
					forceNormalVersionValue = value;
					RaisePropertyChanged(nameof(ForceNormalVersion));
				}
			}
		}

		public bool TestVersion
		{
			get => new Version(App.ApplicationVersion).Revision >= 64 ? !forceNormalVersionValue : false;
			set
			{
				if (value != testVersionValue)
				{
					testVersionValue = value;
					RaisePropertyChanged(nameof(TestVersion));
				}
			}
		}

		public bool DevelopmentVersion
		{
			// Same scheme with a lower threshold: revision 60 counts as a development build but
			// not as a test build.
			get => new Version(App.ApplicationVersion).Revision >= 55 ? !forceNormalVersionValue : false;
			set
			{
				if (value != developmentVersionValue)
				{
					developmentVersionValue = value;
					RaisePropertyChanged(nameof(DevelopmentVersion));
				}
			}
		}

		public override void RaisePropertyChanged([CallerMemberName] string propertyName = null)
		{
			base.RaisePropertyChanged(propertyName);
			// Replacing the ProjectContext also re-raises the three path properties, so their
			// bindings are read again.
			if (propertyName == nameof(ProjectContext))
			{
				base.RaisePropertyChanged("DataLogSavePath");
				base.RaisePropertyChanged("DataLogOpenPath");
				base.RaisePropertyChanged("LogPath");
			}
		}

		/// <summary>
		/// The indeterminate flag is applied on every call. The scope, the cancel action and the
		/// window buttons change only when visibility flips. A repeated show therefore neither
		/// takes a second scope nor replaces the cancel delegate, and a hide with the default
		/// argument clears it.
		/// </summary>
		public void ShowProgress(bool visible, bool progressIndeterminate = false, Action cancelDelegate = null)
		{
			ProgressIndeterminate = progressIndeterminate;

			if (visible != ProgressVisible)
			{
				if (visible && progressGrayOutScope == null) progressGrayOutScope = GrayOutScope();
				if (!visible)
				{
					progressGrayOutScope?.Dispose();
					progressGrayOutScope = null;
				}

				cancelAction = cancelDelegate;
				ProgressVisible = visible;
				WindowButtonsEnabled = !visible;
			}
		}

		protected override void ProjectContextChanged(IProjectContext newProjectContext, IProjectContext oldProjectContext, EventArgs e)
		{
			// Subscriptions into the old source are disposed first, so no datalog or window update
			// reaches this view model after the switch.
			incrementalUpdateSubscription?.Dispose();
			incrementalUpdateSubscription = null;

			windowTrackerSubscription?.Dispose();
			windowTrackerSubscription = null;

			cursorSubscription?.Dispose();
			cursorSubscription = null;

			sourceTrackerSubscription?.Dispose();
			sourceTrackerSubscription = null;

			if (oldProjectContext != null)
			{
				oldProjectContext.PropertyChanged -= OnProjectContextPropertyChanged;
				oldProjectContext.ConnectionStatusChanged -= OnConnectionStatusChanged;
				oldProjectContext.ConnectionProgressChanged -= OnProgressChanged;
				oldProjectContext.WriteStatusChanged -= OnWritingValuesChanged;
				oldProjectContext.ResetAllAlarmsStatusChanged -= OnResetAllAlarms;
				oldProjectContext.SaveDataLogStateChanged -= OnSaveDataLog;
				oldProjectContext.UpdateFirmwareStateChanged -= OnUpdateFirmwareStateChanged;
				oldProjectContext.DeviceManagerBusyChanged -= OnResetAlarmsCommandChanged;
			}
			// The slider is reset to follow the latest time over 0 to 3650 in OLE Automation date
			// units, until the first datalog update supplies a real window.
			SliderEnabled = false;
			SliderFollow = true;
			SliderMinimum = 0.0;
			SliderMaximum = 10*365;
			SliderValue = 0.0;

			base.ProjectContextChanged(newProjectContext, oldProjectContext, e);

			if (newProjectContext != null)
			{
				// A missing entry, null registry or null value reads as false. A stored non-bool
				// value would throw InvalidCastException on unboxing.
				UsingCustomLeLoc = ((bool?)newProjectContext.ContextRegistry?["UsingCustomLeLoc"]).GetValueOrDefault();
				if(UsingCustomLeLoc)
				{
					// The custom location dialog is shown only when the change reports the project
					// as active, not on other status changes.
					if (e is ProjectChangedEventArgs eArgs && eArgs.Status == ProjectStatus.ProjectActive)
					{
						var messageDialogResult = Messenger.Send<MessageDialogMessage, string>(new MessageDialogMessage(Properties.Resources.DialogTitle_CustomLeLocation, Properties.Resources.DialogContent_CustomLeLocation, MessageBoxButton.OK, null), Common.Constants.MessageTokens.MessageDialog);
					}
				}
				// Stored so the next context change can dispose it.
				sourceTrackerSubscription = newProjectContext.SourceSelector.SourceTracker.Subscribe(Observer.Create<SourceUpdate>(OnSourceUpdated));

				newProjectContext.PropertyChanged += OnProjectContextPropertyChanged;
				newProjectContext.ConnectionStatusChanged += OnConnectionStatusChanged;
				newProjectContext.ConnectionProgressChanged += OnProgressChanged;
				newProjectContext.WriteStatusChanged += OnWritingValuesChanged;
				newProjectContext.ResetAllAlarmsStatusChanged += OnResetAllAlarms;
				newProjectContext.SaveDataLogStateChanged += OnSaveDataLog;
				newProjectContext.UpdateFirmwareStateChanged += OnUpdateFirmwareStateChanged;
				newProjectContext.DeviceManagerBusyChanged += OnResetAlarmsCommandChanged;

				// A project that has become active gets its plug-in's workbench tabs in the main window.
				if (e is ProjectChangedEventArgs { Status: ProjectStatus.ProjectActive })
				{
					Messenger.Send(new NotificationMessage(string.Empty), Constants.MessageTokens.ManageViewExtensions);
				}
			}
			// Also evaluated for a null context, where it becomes false.
			HasLiveLog = newProjectContext?.Livelog != null;
		}
		private void OnProjectContextPropertyChanged(object d, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "IsRecordingEnabled":
				case "AcquisitionMode":
				case "DeviceContext":
					// Queued onto the dispatcher instead of run on the raising thread, so the
					// command's CanExecute notification is raised there.
					ApplicationHelper.BeginInvokeOnDispatcher(RefreshTransferCommand);
					break;
			}
		}

		private void OnSourceUpdated(SourceUpdate msg)
		{
			// Each source switch drops the old source's streams first. cursorSubscription is
			// disposed here but not recreated.
			incrementalUpdateSubscription?.Dispose();
			incrementalUpdateSubscription = null;

			windowTrackerSubscription?.Dispose();
			windowTrackerSubscription = null;

			cursorSubscription?.Dispose();
			cursorSubscription = null;

			viewPortService = msg.ViewPortService;
			// The field is updated even to null, so RequestCursorUpdate becomes a no-op when the
			// new source has no view port.
			if (msg.ViewPortService == null) return;

			incrementalUpdateSubscription = msg.Source.IncrementalUpdateObservable.Subscribe(Observer.Create<DatalogUpdateInfo>(OnDatalogUpdated));
			windowTrackerSubscription = viewPortService.WindowTracker.Subscribe(Observer.Create<ViewPortWindowMessage>(OnViewPortWindowChanged));
		}

		private void OnDatalogUpdated(DatalogUpdateInfo msg)
		{
			// Empty or inverted windows are ignored, so the slider range never collapses or turns
			// inverted.
			if (msg.WindowStart < msg.WindowEnd)
			{
				SliderMinimum = msg.WindowStart.ToOADate();
				SliderMaximum = msg.WindowEnd.ToOADate();
				// A cursor tracking the latest time is pinned to the new right edge. A fixed
				// cursor keeps its value while the range moves.
				if (viewPortService.Cursor.State == ViewPortTimeMarkerState.LatestTime) SliderValue = SliderMaximum;
			}
		}

		private void RequestBestUpdate()
		{
			viewService.ShowUpdateBestDialog();
		}

		private bool CanRequestBestUpdate()
		{
			return IsBestUpdateAvailable;
		}

		private void RequestCursorUpdate(ViewPortTimeMarker marker)
		{
			// A local copy keeps the null check and the call on the same instance if
			// OnSourceUpdated replaces the field in between. The asynchronous request is not
			// awaited.
			var service = viewPortService;
			if (service == null) return;
			service.RequestCursorTrackerUpdateAsync(marker);
		}

		private void OnSliderValueChanged(RoutedPropertyChangedEventArgs<double> args)
		{
			// Null args, as from a direct call, fall back to the current SliderValue. With
			// SliderFollow on, the value is ignored and a Latest marker is published.
			var value = args?.NewValue ?? SliderValue;
			var marker = SliderFollow ? ViewPortTimeMarker.Latest() : ViewPortTimeMarker.Fixed(DateTime.FromOADate(value));
			timeMarkerSubject.OnNext(marker);
		}

		private void OnWarningDialogClosed(MessageDialogResult messageResult)
		{
			if (messageResult == MessageBoxResult.OK)
			{
				// Only OK sends the common-token notification. Any other result does nothing.
				Messenger.Send<NotificationMessage, string>(new NotificationMessage(""), MessengerHelper.CommonMessengerToken);
			}
		}

		private void CancelDownloadRequested()
		{
			var projectContext = ProjectContext;
			if (projectContext == null) return;

			// Does nothing when there is no project or no datalog manager.
			projectContext.DatalogManager?.CancelDownload();
		}

		private void RefreshTransferCommand()
		{
			TransferCommand.NotifyCanExecuteChanged();
		}

		/// <summary>
		/// Reference-counted gray-out: each live scope adds one to the owner's grayOutCount, and
		/// IsGrayedOut is raised only when the count goes from 0 to 1 and when a dispose brings it
		/// to 0 or below. Disposing the same scope twice subtracts twice.
		/// </summary>
		public sealed class GrayOutScopeImpl : IDisposable
		{
			private readonly MainViewViewModel viewModel;

			public GrayOutScopeImpl(MainViewViewModel owner)
			{
				if (owner == null)
				{
					throw new ArgumentNullException(nameof(owner));
				}
				viewModel = owner;
				// The property is raised only on the 0-to-1 transition, so nested scopes do not
				// fire repeated notifications.
				viewModel.grayOutCount += 1;
				if (viewModel.grayOutCount == 1)
				{
					viewModel.RaisePropertyChanged("IsGrayedOut");
				}
			}

			public void Dispose()
			{
				viewModel.grayOutCount -= 1;
				if (viewModel.grayOutCount <= 0)
				{
					viewModel.RaisePropertyChanged("IsGrayedOut");
				}
			}
		}
	}
}
