using App.Bindings;
using CommunityToolkit.Mvvm.Input;
using CsvHelper;
using log4net;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.UI;
using Ixnemex.Communication;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Web.WebView2.Wpf;
using System;
using System.Collections.ObjectModel;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;

namespace Ixnemex.Best.ViewModel {
    public partial class MainViewViewModel : CommunicationViewModel, IProgress<int> {
        public string VersionAndServicePack => Version + ServicePack;

        public string Version => string.Format(Best.Properties.Resources.ButtonVersionString, App.ApplicationVersion);

        public string ServicePack => HasServicePack ? "SP " + ServicePackVersion : string.Empty;

        public string ServicePackVersion {
            get => servicePackLabel;
            private set => servicePackLabel = value;
        }

        /// <summary>
        /// A label made only of whitespace counts as no service pack, so no "SP" suffix is shown.
        /// </summary>
        public bool HasServicePack => !string.IsNullOrWhiteSpace(ServicePackVersion);

        public string ProgressText {
            get => selectedProjectPath;
            set {
                selectedProjectPath = value;
                RaisePropertyChanged(nameof(ProgressText));
            }
        }

        public int ProgressPercentage {
            get => selectedIndex;
            set {
                selectedIndex = value;
                RaisePropertyChanged(nameof(ProgressPercentage));
            }
        }

        /// <summary>
        /// Changes that repeat the current value do nothing. Otherwise the percentage is value *
        /// 100 / ProgressNumericMax in integer math, e.g. 512 of 2048 gives 25 and 2047 of 2048
        /// gives 99. While the maximum is 0 the percentage is left as it was, which avoids dividing
        /// by zero.
        /// </summary>
        public long ProgressNumeric {
            get => lastUpdateTicks;
            set {
                if (value != lastUpdateTicks) {
                    lastUpdateTicks = value;
                    RaisePropertyChanged(nameof(ProgressNumeric));
                    RaisePropertyChanged(nameof(ProgressNumericText));
                    if (lastCheckTicks > 0)
                        ProgressPercentage = (int)(lastUpdateTicks * 100 / lastCheckTicks);
                }
            }
        }

        /// <summary>
        /// IProgress callers may report from worker threads, so the value is applied on the
        /// dispatcher before any change notification reaches bound controls.
        /// </summary>
        public void Report(int value) {
            var newValue = ApplicationHelper.InvokeOnDispatcher(() => {
                ProgressNumeric = value;
                return ProgressNumeric;
            });
        }

        /// <summary>
        /// A new maximum recomputes the percentage from the current ProgressNumeric, so the maximum
        /// and the current value may be set in either order. A maximum of 0 leaves the percentage
        /// untouched.
        /// </summary>
        public long ProgressNumericMax {
            get => lastCheckTicks;
            set {
                if (value != lastCheckTicks) {
                    lastCheckTicks = value;
                    RaisePropertyChanged(nameof(ProgressNumeric));
                    RaisePropertyChanged(nameof(ProgressNumericText));
                    if (lastCheckTicks > 0)
                        ProgressPercentage = (int)(lastUpdateTicks * 100 / lastCheckTicks);
                }
            }
        }

        /// <summary>
        /// Use this API when you attempt to gray out the window
        /// DO NOT manipulate <see cref="WindowButtonsEnabled"/> directly!
        /// </summary>
        public IDisposable GrayOutScope() => new GrayOutScopeImpl(this);

        /// <summary>
        /// Verify whether the window is grayed out
        /// </summary>
        public bool GrayOut => lastErrorCode > 0;

        public bool WindowButtonsEnabled {
            get => transferEnabled;
            set {
                transferEnabled = value;
                RaisePropertyChanged(nameof(WindowButtonsEnabled));
            }
        }

        /// <summary>
        /// The cancel command's availability depends on this flag, so its can-execute state is
        /// refreshed together with the visibility.
        /// </summary>
        public bool ProgressVisible {
            get => dataLogEnabled;
            set {
                dataLogEnabled = value;
                CancelCommand.NotifyCanExecuteChanged();
                RaisePropertyChanged(nameof(ProgressVisible));
                RaisePropertyChanged(nameof(ProgressNumericTextVisible));
            }
        }

        /// <summary>
        /// Switching the indication mode changes whether the numeric text is visible, so both
        /// dependent properties are notified.
        /// </summary>
        public ProgressIndication ProgressIndication {
            get => progressState;
            set {
                progressState = value;
                RaisePropertyChanged(nameof(ProgressNumeric));
                RaisePropertyChanged(nameof(ProgressNumericTextVisible));
            }
        }

        /// <summary>
        /// The numeric text is shown only in NUMERIC mode.
        /// </summary>
        public bool ProgressNumericTextVisible => progressState == ProgressIndication.BarAndFileSize;

        #region Device Performance Evaluation

        public bool UsingCustomLeLoc {
            get => isBusy;
            set {
                if (value != isBusy) {
                    isBusy = value;
                    RaisePropertyChanged(nameof(UsingCustomLeLoc));
                }
            }
        }

        #endregion

        #region TimeSlider

        /// <summary>
        /// Gets or sets time-axis slider value.
        /// </summary>
        public double SliderValue {
            // Moving the slider onto the maximum turns following on, and moving it anywhere else
            // turns it off. SliderFollow then requests the matching cursor position.
            get => progressValue;
            set {
                if (progressValue != value) {
                    progressValue = value;
                    SliderFollow = progressValue == SliderMaximum;
                    RaisePropertyChanged(nameof(SliderValue));
                }
            }
        }

        /// <summary>
        /// Gets or sets time-axis slider minimum value.
        /// </summary>
        public double SliderMinimum {
            get => progressMaximum;
            set {
                if (progressMaximum != value) {
                    progressMaximum = value;
                    RaisePropertyChanged(nameof(SliderMinimum));
                    // The slider stays enabled when minimum and maximum are equal. It is disabled
                    // only when the range is inverted.
                    SliderEnabled = SliderMinimum <= SliderMaximum;
                }
            }
        }

        /// <summary>
        /// Gets or sets time-axis slider maximum value.
        /// </summary>
        public double SliderMaximum {
            get => progressMinimum;
            set {
                if (progressMinimum != value) {
                    progressMinimum = value;
                    RaisePropertyChanged(nameof(SliderMaximum));
                    // This check repeats the one in SliderMinimum so the enabled state follows
                    // whichever bound changes last.
                    SliderEnabled = SliderMinimum <= SliderMaximum;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether time-axis slider is enabled or not.
        /// </summary>
        public bool SliderEnabled {
            get => showDataLogWarning;
            set {
                if (showDataLogWarning != value) {
                    showDataLogWarning = value;
                    RaisePropertyChanged(nameof(SliderEnabled));
                }
            }
        }

        /// <summary>
        /// Gets or sets whether time-axis slider is following or not.
        /// </summary>
        public bool SliderFollow {
            // Following asks the view port for the latest time. A fixed marker uses the slider
            // value read as an OLE Automation date. The request is not awaited, so the setter
            // returns before the cursor has moved; with no view port yet (the first project
            // change runs in the base constructor) there is nothing to ask.
            get => autoLookForUpdates;
            set {
                if (autoLookForUpdates != value) {
                    autoLookForUpdates = value;
                    var viewPortTimeMarker = autoLookForUpdates ? Datalog.DataSource.ViewPortTimeMarker.Latest() : Datalog.DataSource.ViewPortTimeMarker.Fixed(DateTime.FromOADate(progressValue));
                    _ = viewPortService?.RequestCursorTrackerUpdateAsync(viewPortTimeMarker);
                    RaisePropertyChanged(nameof(SliderFollow));
                }
            }
        }

        /// <summary>
        /// The throttled subscription to timeMarkerSubject is created once, together with the
        /// command, on the first read of this property. Slider changes are thereby spread out, with
        /// a cap on how long an update can wait. Both intervals come from IntConstants and run on
        /// SchedulerHolder.Value.
        /// </summary>
        public RelayCommand<RoutedPropertyChangedEventArgs<double>> SliderValueChangedCommand {
            get {
                if (viewPortRangeCommand == null) {
                    ThrottleExtensions.ThrottleWithMaxWindow(
                            timeMarkerSubject,
                            TimeSpan.FromMilliseconds(IntConstants.GetDouble(1876)),
                            TimeSpan.FromMilliseconds(IntConstants.GetDouble(1884)),
                            SchedulerHolder.Value)
                        .Subscribe(RequestCursorUpdate);
                    viewPortRangeCommand = new RelayCommand<RoutedPropertyChangedEventArgs<double>>(OnSliderValueChanged);
                }
                return viewPortRangeCommand;
            }
        }

        #region Slider repeat buttons

        /// <summary>
        /// Both slider button commands are created lazily on first access and reused after that.
        /// </summary>
        public RelayCommand SliderButtenNextRelayCommand => saveProjectMenuCommand ??= new RelayCommand(ExecuteNext, CanExecuteNext);

        public RelayCommand SliderButtenPreviousRelayCommand => newProjectMenuCommand ??= new RelayCommand(ExecutePrevious, CanExecutePrevious);

        private bool CanExecuteNext() => true;

        private void ExecuteNext() {
        }

        private bool CanExecutePrevious() => true;

        private void ExecutePrevious() {
        }
        #endregion

        #endregion

        /// <summary>
        /// Formats a numeric value with an unit, properly scaled by powers of 1024.
        /// </summary>
        private static string FormatBytes(long d) {
            d = Math.Abs(d);
            if (d == 0)
                return "0";

            int scale = (int)Math.Log(d, 1024);
            decimal v = (decimal)d / (1L << (scale * 10));
            return string.Format("{0} {1}", v, defaultDataLogIds[scale]);
        }

        /// <summary>
        /// The total is added only when a maximum is known. Otherwise only the current amount is
        /// shown.
        /// </summary>
        public string ProgressNumericText {
            get {
                if (ProgressNumericMax > 0)
                    return FormatBytes(ProgressNumeric) + " (" + FormatBytes(ProgressNumericMax);

                return FormatBytes(ProgressNumeric);
            }
        }

        public bool ProgressIndeterminate {
            get => autoUpdateEnabled;
            set {
                autoUpdateEnabled = value;
                RaisePropertyChanged(nameof(ProgressIndeterminate));
            }
        }

        /// <summary>
        /// The slider is shown only on the monitoring tab while its first sub-tab (index 0) is
        /// selected. Every other tab hides it.
        /// </summary>
        public int SelectedTabIndex {
            get => connectionTimeout;
            set {
                if (value != connectionTimeout) {
                    connectionTimeout = value;
                    RaisePropertyChanged(nameof(SelectedTabIndex));
                    if (connectionTimeout == (int)TabType.MONITORING) {
                        if (dataLogCount != 0)
                            IsSliderVisible = false;
                        else IsSliderVisible = true;
                    }
                    else {
                        IsSliderVisible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The sub-tab index is stored on every set, but slider visibility changes only while the
        /// monitoring tab is selected. Leaving that tab hides the slider regardless of this value.
        /// </summary>
        public int SelectedMonitoringTabIndex {
            get => dataLogCount;
            set {
                dataLogCount = value;
                if (connectionTimeout == (int)TabType.MONITORING) {
                    if (dataLogCount != 0)
                        IsSliderVisible = false;
                    else IsSliderVisible = true;
                }
            }
        }


        /// <summary>
        /// Window extensions are looked up by the extension GUID of the current project context, so
        /// the result follows whichever project is loaded.
        /// </summary>
        private IWindowExtensionPoint GetWindowExtension(string window) {
            var manager = ProjectManager.ExtensionManager;
            var guid = ProjectContext.ExtensionGuid;
            var extension = manager.GetWindowExtensionPoint(guid, window);
            return extension;
        }

        public IWindowExtensionPoint FirmwareUpdateWindowExtension {
            get {
                var manager = ProjectManager.ExtensionManager;
                var guid = ProjectContext.ExtensionGuid;
                // When the project's extension has no firmware update extension point, the window
                // id is null and that null is passed on to the window lookup.
                var firmwareUpdateExtensionWindow = manager.GetFirmwareUpdateExtensionPoint(guid)?.WindowId;
                var extension = GetWindowExtension(firmwareUpdateExtensionWindow);
                return extension;
            }
        }

        public IWindowExtensionPoint SelfTestWindowExtension {
            get {
                var manager = ProjectManager.ExtensionManager;
                var guid = ProjectContext.ExtensionGuid;
                var selfTestExtensionWindow = manager.GetSelfTestExtensionPoint(guid)?.WindowId;
                var extension = GetWindowExtension(selfTestExtensionWindow);
                return extension;
            }
        }

        public IWindowExtensionPoint DevicePasswordChangeExtension {
            get {
                var manager = ProjectManager.ExtensionManager;
                var guid = ProjectContext.ExtensionGuid;
                var devicePasswordChangeExtensionWindow = manager.GetDevicePasswordChangeExtensionPoint(guid)?.WindowId;
                var extension = GetWindowExtension(devicePasswordChangeExtensionWindow);
                return extension;
            }
        }

        /// <summary>
        /// Returns null when the project's extension has no password change extension point, so
        /// callers must check before showing the dialog. All validation rules and limits come from
        /// that extension point.
        /// </summary>
        public DevicePasswordChangeDialogViewModel GetDevicePasswordChangeDialogViewModel() {
            var manager = ProjectManager.ExtensionManager;
            var guid = ProjectContext.ExtensionGuid;
            var devicePasswordChangeExtensionWindow = manager.GetDevicePasswordChangeExtensionPoint(guid);
            if (devicePasswordChangeExtensionWindow == null)
                return null;

            return new DevicePasswordChangeDialogViewModel(devicePasswordChangeExtensionWindow.DialogTitle,
                devicePasswordChangeExtensionWindow.RequiringOldPassword,
                devicePasswordChangeExtensionWindow.RequiringOldPasswordMessage,
                devicePasswordChangeExtensionWindow.FormatValidationRegexPattern,
                devicePasswordChangeExtensionWindow.SingleCharValidationRegexPattern,
                devicePasswordChangeExtensionWindow.MaxPasswordLength,
                devicePasswordChangeExtensionWindow.MinPasswordNumber,
                devicePasswordChangeExtensionWindow.MaxPasswordNumber);
        }

        public IWindowExtensionPoint TransferWindowExtensionPoint {
            get {
                var manager = ProjectManager.ExtensionManager;
                var guid = ProjectContext.ExtensionGuid;
                var transfer = manager.GetTransferExtensionPoint(guid)?.WindowId;
                var extension = GetWindowExtension(transfer);
                return extension;
            }
        }

        public bool IsTransferButtonVisible => connectionTimeout == (int)TabType.TRANSFER;

        public bool IsResetButtonVisible => connectionTimeout == (int)TabType.RESET;

        public bool IsDiagnosticsViewVisible => App.IsDiagnostics;

        /// <summary>
        /// Expert mode covers user levels 0 and 1. Higher levels are excluded.
        /// </summary>
        public bool IsBestExpertMode => App.UserLevel < 2;

        public bool IsIQBusViewVisible {
            get => isDataLogLoaded;
            set => SetProperty(ref isDataLogLoaded, value);
        }

        /// <summary>
        /// The state is kept in the application settings, so it carries over between windows that
        /// read the same setting. Setting the same value again raises no notification.
        /// </summary>
        public bool IsMenuBarCollapsed {
            get => Best.Properties.Settings.Default.MainWindowMenuBarCollapsed;
            set {
                if (Best.Properties.Settings.Default.MainWindowMenuBarCollapsed == value) return;
                Best.Properties.Settings.Default.MainWindowMenuBarCollapsed = value;
                RaisePropertyChanged(() => IsMenuBarCollapsed);
            }
        }

        /// <summary>
        /// When no user is signed in, the sign-in prompt text is shown in place of a user name.
        /// </summary>
        public string CloudProfileState => cloudService.IsLoggedIn ? cloudService.LoggedInUser : Best.Properties.Resources.TextCloudSignIn;

        public ObservableCollection<string> DataLogIds {
            get => dataLogIdList;
            private set => dataLogIdList = value;
        }

        public RelayCommand NewProjectCommand {
            get => dataLogMenuCommandField;
            private set => dataLogMenuCommandField = value;
        }

        public RelayCommand OpenProjectMenuCommand {
            get => manageDataLogsCommandField;
            set => manageDataLogsCommandField = value;
        }

        public RelayCommand OpenProjectCommand {
            get => downloadDataLogCommandField;
            private set => downloadDataLogCommandField = value;
        }

        public RelayCommand OpenProjectFromCloudCommand {
            get => connectDisconnectCommandField;
            set => connectDisconnectCommandField = value;
        }

        public RelayCommand SaveProjectMenuCommand {
            get => transferCommandField;
            private set => transferCommandField = value;
        }

        public RelayCommand SaveProjectCommand {
            get => resetAlarmsCommandField;
            private set => resetAlarmsCommandField = value;
        }

        public RelayCommand SaveProjectToCloudCommand {
            get => selfTestCommandField;
            private set => selfTestCommandField = value;
        }

        public RelayCommand MyTordalioCommand {
            get => deviceAccessCommandField;
            private set => deviceAccessCommandField = value;
        }

        public RelayCommand ConnectDisconnectCommand {
            get => updateFirmwareCommandField;
            private set => updateFirmwareCommandField = value;
        }

        public RelayCommand DataLogMenuCommand {
            get => aboutCommandField;
            private set => aboutCommandField = value;
        }

        /// <summary>
        /// Each selected data log id is passed unchanged to LoadDataLogAsync.
        /// </summary>
        public RelayCommand<string> SelectDataLogCommand =>
            selectedItemCommand ??= new RelayCommand<string>(ActivateDatalogAsync);

        public RelayCommand DownloadDataLogCommand {
            get => cloudProfileCommandField;
            private set => cloudProfileCommandField = value;
        }

        public RelayCommand ManageDataLogsCommand {
            get => cloudLogoutCommandField;
            private set => cloudLogoutCommandField = value;
        }

        public RelayCommand UpdateFirmwareCommand {
            get => loadedCommandField;
            private set => loadedCommandField = value;
        }

        public RelayCommand SettingsCommand {
            get => closeCommandField;
            private set => closeCommandField = value;
        }

        public RelayCommand TransferCommand {
            get => cancelCommandField;
            private set => cancelCommandField = value;
        }

        public RelayCommand ResetAlarmsCommand {
            get => exportCommandField;
            private set => exportCommandField = value;
        }

        public RelayCommand SelfTestCommand {
            get => settingsCommandField;
            private set => settingsCommandField = value;
        }
    }
}
