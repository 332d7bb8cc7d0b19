/*
 * Bindable state and commands for the main window: progress reporting, the time-axis slider,
 * tab-driven visibility, extension-point lookups and the command accessors. Progress reported
 * through IProgress<int> is moved onto the dispatcher into ProgressNumeric, which together with
 * ProgressNumericMax derives ProgressPercentage and the byte-formatted ProgressNumericText. The
 * slider setters chain: a new value recomputes follow mode, and a follow change asks the view port
 * service to move its cursor; minimum and maximum recompute whether the slider is enabled. Tab
 * index setters decide IsSliderVisible. Extension properties take a window id from the project's
 * extension points and resolve it to a window extension.
 */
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
        /// <summary>
        /// Plain concatenation with no separator added; with no service pack the result equals
        /// Version.
        /// </summary>
        public string VersionAndServicePack => Version + ServicePack;

        /// <summary>
        /// The resource string is the format, and App.ApplicationVersion fills its {0} placeholder.
        /// </summary>
        public string Version => string.Format(Best.Properties.Resources.ButtonVersionString, App.ApplicationVersion);

        /// <summary>
        /// Empty when ServicePackVersion is null, empty or whitespace, as judged by HasServicePack.
        /// </summary>
        public string ServicePack => HasServicePack ? "SP " + ServicePackVersion : string.Empty;

        /// <summary>
        /// The private setter only stores the label and raises no change notification for this or
        /// the properties derived from it.
        /// </summary>
        public string ServicePackVersion {
            get => servicePackLabel;
            private set => servicePackLabel = value;
        }

        public bool HasServicePack => !string.IsNullOrWhiteSpace(ServicePackVersion);

        /// <summary>
        /// Raises the notification on every assignment, even when the text is unchanged.
        /// </summary>
        public string ProgressText {
            get => progressText;
            set {
                progressText = value;
                RaisePropertyChanged(nameof(ProgressText));
            }
        }

        /// <summary>
        /// Also assigned from the ProgressNumeric and ProgressNumericMax setters, so it can be set
        /// directly or derived.
        /// </summary>
        public int ProgressPercentage {
            get => progressPercentage;
            set {
                progressPercentage = value;
                RaisePropertyChanged(nameof(ProgressPercentage));
            }
        }

        /// <summary>
        /// Only a changed value stores and notifies. The percentage is multiplied before the
        /// integer division, so 512 of 2048 gives 51200 / 2048 = 25, and 1 of 3 truncates to 33.
        /// </summary>
        public long ProgressNumeric {
            get => progressNumeric;
            set {
                if (value != progressNumeric) {
                    progressNumeric = value;
                    RaisePropertyChanged(nameof(ProgressNumeric));
                    RaisePropertyChanged(nameof(ProgressNumericText));
                    // A maximum of 0 (unknown size) skips the division, and ProgressPercentage
                    // keeps its previous value.
                    if (progressNumericMax > 0)
                        ProgressPercentage = (int)(progressNumeric * 100 / progressNumericMax);
                }
            }
        }

        /// <summary>
        /// The int from IProgress&lt;int&gt; widens to long, and the assignment runs on the
        /// dispatcher so the notifications are raised on the UI thread whichever thread reports.
        /// </summary>
        public void Report(int value) {
            var newValue = ApplicationHelper.InvokeOnDispatcher(() => {
                ProgressNumeric = value;
                return ProgressNumeric;
            });
        }

        /// <summary>
        /// Changing the maximum recomputes the percentage from the current numeric value: 300 with
        /// a new maximum of 600 gives 50. Setting it to 0 leaves the percentage where it was.
        /// </summary>
        public long ProgressNumericMax {
            get => progressNumericMax;
            set {
                // Change notifications are raised for ProgressNumeric and ProgressNumericText, the
                // values bound to the current and maximum sizes.
                if (value != progressNumericMax) {
                    progressNumericMax = value;
                    RaisePropertyChanged(nameof(ProgressNumeric));
                    RaisePropertyChanged(nameof(ProgressNumericText));
                    if (progressNumericMax > 0)
                        ProgressPercentage = (int)(progressNumeric * 100 / progressNumericMax);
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
        public bool GrayOut => grayOutCount > 0;

        /// <summary>
        /// Raises the notification on every assignment, with no equality check.
        /// </summary>
        public bool WindowButtonsEnabled {
            get => windowButtonsEnabled;
            set {
                windowButtonsEnabled = value;
                RaisePropertyChanged(nameof(WindowButtonsEnabled));
            }
        }

        /// <summary>
        /// CancelCommand is told to re-query its can-execute state on each change, and the numeric
        /// text visibility is re-announced alongside.
        /// </summary>
        public bool ProgressVisible {
            get => progressVisible;
            set {
                progressVisible = value;
                CancelCommand.NotifyCanExecuteChanged();
                RaisePropertyChanged(nameof(ProgressVisible));
                RaisePropertyChanged(nameof(ProgressNumericTextVisible));
            }
        }

        /// <summary>
        /// Stores the mode and announces ProgressNumeric and ProgressNumericTextVisible. No
        /// notification is raised under this property's own name.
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
        /// The numeric size text is shown only in the BarAndFileSize mode, whatever ProgressVisible
        /// is.
        /// </summary>
        public bool ProgressNumericTextVisible => progressState == ProgressIndication.BarAndFileSize;

        #region Device Performance Evaluation

        /// <summary>
        /// Notifies only when the flag actually changes.
        /// </summary>
        public bool UsingCustomLeLoc {
            get => usingCustomLeLoc;
            set {
                if (value != usingCustomLeLoc) {
                    usingCustomLeLoc = value;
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
            get => sliderValue;
            set {
                // Exact floating-point comparison; any different value, however small the
                // difference, counts as a change.
                if (sliderValue != value) {
                    sliderValue = value;
                    // The value is stored before SliderFollow is set, so a Fixed marker built in
                    // the follow setter already sees the new value. Follow turns on only when the
                    // value equals the maximum exactly: dragging to the end follows, and any other
                    // position pins the cursor.
                    SliderFollow = sliderValue == SliderMaximum;
                    RaisePropertyChanged(nameof(SliderValue));
                }
            }
        }

        /// <summary>
        /// Gets or sets time-axis slider minimum value.
        /// </summary>
        public double SliderMinimum {
            get => sliderMinimum;
            set {
                if (sliderMinimum != value) {
                    sliderMinimum = value;
                    RaisePropertyChanged(nameof(SliderMinimum));
                    // Equal bounds still count as enabled: minimum 5 and maximum 5 enable the
                    // slider, while minimum 6 and maximum 5 disable it.
                    SliderEnabled = SliderMinimum <= SliderMaximum;
                }
            }
        }

        /// <summary>
        /// Gets or sets time-axis slider maximum value.
        /// </summary>
        public double SliderMaximum {
            get => sliderMaximum;
            set {
                if (sliderMaximum != value) {
                    sliderMaximum = value;
                    RaisePropertyChanged(nameof(SliderMaximum));
                    // Same rule as for the minimum; whichever bound changes last decides the
                    // enabled state.
                    SliderEnabled = SliderMinimum <= SliderMaximum;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether time-axis slider is enabled or not.
        /// </summary>
        public bool SliderEnabled {
            get => sliderEnabled;
            set {
                // Notifies only on an actual change.
                if (sliderEnabled != value) {
                    sliderEnabled = value;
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
            get => sliderFollow;
            set {
                if (sliderFollow != value) {
                    sliderFollow = value;
                    // The fixed marker converts the stored slider value, which is read as an OLE
                    // Automation date, to a DateTime.
                    var viewPortTimeMarker = sliderFollow ? Datalog.DataSource.ViewPortTimeMarker.Latest() : Datalog.DataSource.ViewPortTimeMarker.Fixed(DateTime.FromOADate(sliderValue));
                    _ = viewPortService?.RequestCursorTrackerUpdateAsync(viewPortTimeMarker);
                    RaisePropertyChanged(nameof(SliderFollow));
                }
            }
        }

        /// <summary>
        /// The first read builds the command and, in the same step, subscribes the throttled
        /// timeMarkerSubject pipeline to RequestCursorUpdate. Before that first read nothing
        /// forwards marker requests to RequestCursorUpdate. Later reads return the cached command
        /// without subscribing again.
        /// </summary>
        public RelayCommand<RoutedPropertyChangedEventArgs<double>> SliderValueChangedCommand {
            get {
                if (sliderValueChangedCommand == null) {
                    // The throttle takes two millisecond windows from IntConstants and runs on
                    // SchedulerHolder.Value.
                    ThrottleExtensions.ThrottleWithMaxWindow(
                            timeMarkerSubject,
                            TimeSpan.FromMilliseconds(IntConstants.GetDouble(1876)),
                            TimeSpan.FromMilliseconds(IntConstants.GetDouble(1884)),
                            SchedulerHolder.Value)
                        .Subscribe(RequestCursorUpdate);
                    // Slider value changes from the view arrive as routed event args and are
                    // handled by OnSliderValueChanged.
                    sliderValueChangedCommand = new RelayCommand<RoutedPropertyChangedEventArgs<double>>(OnSliderValueChanged);
                }
                return sliderValueChangedCommand;
            }
        }

        #region Slider repeat buttons

        /// <summary>
        /// Both repeat-button commands are created lazily on first read and cached through the
        /// null-coalescing assignment.
        /// </summary>
        public RelayCommand SliderButtenNextRelayCommand => sliderNextCommand ??= new RelayCommand(ExecuteNext, CanExecuteNext);

        public RelayCommand SliderButtenPreviousRelayCommand => sliderPreviousCommand ??= new RelayCommand(ExecutePrevious, CanExecutePrevious);

        /// <summary>
        /// Always true, so the repeat buttons stay enabled.
        /// </summary>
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
            // Negative counts are formatted by their magnitude. Math.Abs throws OverflowException
            // for long.MinValue.
            d = Math.Abs(d);
            if (d == 0)
                return "0";

            // The scale is the whole power of 1024 below d. For 1536 the log is about 1.06, giving
            // scale 1; dividing by 1L << 10 = 1024 gives 1.5, labelled with defaultDataLogIds[1].
            // Values under 1024 get scale 0 and are divided by 1.
            int scale = (int)Math.Log(d, 1024);
            decimal v = (decimal)d / (1L << (scale * 10));
            // The decimal is printed in its default format with no rounding, so the number of
            // fractional digits follows the exact quotient.
            return string.Format("{0} {1}", v, defaultDataLogIds[scale]);
        }

        public string ProgressNumericText {
            get {
                // With a known maximum both the current and the maximum size are formatted;
                // otherwise only the current size is.
                if (ProgressNumericMax > 0)
                    return FormatBytes(ProgressNumeric) + " (" + FormatBytes(ProgressNumericMax);

                return FormatBytes(ProgressNumeric);
            }
        }

        /// <summary>
        /// Raises the notification on every assignment.
        /// </summary>
        public bool ProgressIndeterminate {
            get => progressIndeterminate;
            set {
                progressIndeterminate = value;
                RaisePropertyChanged(nameof(ProgressIndeterminate));
            }
        }

        /// <summary>
        /// Only a changed index stores, notifies and re-evaluates the slider. The slider is shown
        /// only on the monitoring tab with its first sub-tab (index 0) selected: monitoring with
        /// sub-tab 2 hides it, and any other main tab hides it.
        /// </summary>
        public int SelectedTabIndex {
            get => selectedTabIndex;
            set {
                if (value != selectedTabIndex) {
                    selectedTabIndex = value;
                    RaisePropertyChanged(nameof(SelectedTabIndex));
                    if (selectedTabIndex == (int)TabType.MONITORING) {
                        if (selectedMonitoringTabIndex != 0)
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
        /// No equality check and no notification for this property itself. Outside the monitoring
        /// tab the index is only stored, and SelectedTabIndex applies it when monitoring is
        /// selected later.
        /// </summary>
        public int SelectedMonitoringTabIndex {
            get => selectedMonitoringTabIndex;
            set {
                selectedMonitoringTabIndex = value;
                if (selectedTabIndex == (int)TabType.MONITORING) {
                    if (selectedMonitoringTabIndex != 0)
                        IsSliderVisible = false;
                    else IsSliderVisible = true;
                }
            }
        }


        /// <summary>
        /// Resolves a window id against the extension identified by the current project's
        /// ExtensionGuid.
        /// </summary>
        private IWindowExtensionPoint GetWindowExtension(string window) {
            var manager = ProjectManager.ExtensionManager;
            var guid = ProjectContext.ExtensionGuid;
            var extension = manager.GetWindowExtensionPoint(guid, window);
            return extension;
        }

        /// <summary>
        /// Re-queried on every read, so the result follows the current project context rather than
        /// a cached value.
        /// </summary>
        public IWindowExtensionPoint FirmwareUpdateWindowExtension {
            get {
                var manager = ProjectManager.ExtensionManager;
                var guid = ProjectContext.ExtensionGuid;
                var firmwareUpdateExtensionWindow = manager.GetFirmwareUpdateExtensionPoint(guid)?.WindowId;
                // When the project has no firmware update extension point, the window id passed on
                // is null.
                var extension = GetWindowExtension(firmwareUpdateExtensionWindow);
                return extension;
            }
        }

        /// <summary>
        /// Same lookup as the firmware update property, using the self-test extension point's
        /// window id.
        /// </summary>
        public IWindowExtensionPoint SelfTestWindowExtension {
            get {
                var manager = ProjectManager.ExtensionManager;
                var guid = ProjectContext.ExtensionGuid;
                var selfTestExtensionWindow = manager.GetSelfTestExtensionPoint(guid)?.WindowId;
                var extension = GetWindowExtension(selfTestExtensionWindow);
                return extension;
            }
        }

        /// <summary>
        /// Same lookup, using the device password change extension point's window id.
        /// </summary>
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
        /// Returns null when the project's extension defines no device password change point, so
        /// callers must handle null. Otherwise each call builds a new dialog view model from that
        /// point's title, old-password requirement, validation patterns and length and number
        /// limits.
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

        /// <summary>
        /// Same lookup, using the transfer extension point's window id.
        /// </summary>
        public IWindowExtensionPoint TransferWindowExtensionPoint {
            get {
                var manager = ProjectManager.ExtensionManager;
                var guid = ProjectContext.ExtensionGuid;
                var transfer = manager.GetTransferExtensionPoint(guid)?.WindowId;
                var extension = GetWindowExtension(transfer);
                return extension;
            }
        }

        /// <summary>
        /// Derived from the selected tab alone, like the reset button flag below.
        /// </summary>
        public bool IsTransferButtonVisible => selectedTabIndex == (int)TabType.TRANSFER;

        public bool IsResetButtonVisible => selectedTabIndex == (int)TabType.RESET;

        public bool IsDiagnosticsViewVisible => App.IsDiagnostics;

        /// <summary>
        /// Expert mode covers user levels below 2.
        /// </summary>
        public bool IsBestExpertMode => App.UserLevel < 2;

        /// <summary>
        /// Uses SetProperty, which stores the value and raises the notification, instead of a
        /// hand-written setter.
        /// </summary>
        public bool IsIQBusViewVisible {
            get => isIQBusViewVisible;
            set => SetProperty(ref isIQBusViewVisible, value);
        }

        /// <summary>
        /// No backing field: reads and writes the MainWindowMenuBarCollapsed application setting
        /// directly, and the early return skips notification when nothing changes.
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
        /// Computed on each read: the logged-in user's name when signed in, otherwise the localized
        /// sign-in text.
        /// </summary>
        public string CloudProfileState => cloudService.IsLoggedIn ? cloudService.LoggedInUser : Best.Properties.Resources.TextCloudSignIn;

        /// <summary>
        /// The private setter replaces the collection without raising a notification.
        /// </summary>
        public ObservableCollection<string> DataLogIds {
            get => dataLogIds;
            private set => dataLogIds = value;
        }

        /// <summary>
        /// The commands below are plain accessors over fields assigned within the class, most
        /// through private setters. OpenProjectMenuCommand and OpenProjectFromCloudCommand can also
        /// be set from outside.
        /// </summary>
        public RelayCommand NewProjectCommand {
            get => newProjectCommandField;
            private set => newProjectCommandField = value;
        }

        public RelayCommand OpenProjectMenuCommand {
            get => openProjectMenuCommandField;
            set => openProjectMenuCommandField = value;
        }

        public RelayCommand OpenProjectCommand {
            get => openProjectCommandField;
            private set => openProjectCommandField = value;
        }

        public RelayCommand OpenProjectFromCloudCommand {
            get => openProjectFromCloudCommandField;
            set => openProjectFromCloudCommandField = value;
        }

        public RelayCommand SaveProjectMenuCommand {
            get => saveProjectMenuCommandField;
            private set => saveProjectMenuCommandField = value;
        }

        public RelayCommand SaveProjectCommand {
            get => saveProjectCommandField;
            private set => saveProjectCommandField = value;
        }

        public RelayCommand SaveProjectToCloudCommand {
            get => saveProjectToCloudCommandField;
            private set => saveProjectToCloudCommandField = value;
        }

        public RelayCommand MyTordalioCommand {
            get => myTordalioCommandField;
            private set => myTordalioCommandField = value;
        }

        public RelayCommand ConnectDisconnectCommand {
            get => connectDisconnectCommandField;
            private set => connectDisconnectCommandField = value;
        }

        public RelayCommand DataLogMenuCommand {
            get => dataLogMenuCommandField;
            private set => dataLogMenuCommandField = value;
        }

        /// <summary>
        /// Created lazily on first read; the data log id string bound as the command parameter is
        /// passed to ActivateDatalogAsync.
        /// </summary>
        public RelayCommand<string> SelectDataLogCommand =>
            selectedItemCommand ??= new RelayCommand<string>(ActivateDatalogAsync);

        public RelayCommand DownloadDataLogCommand {
            get => downloadDataLogCommandField;
            private set => downloadDataLogCommandField = value;
        }

        public RelayCommand ManageDataLogsCommand {
            get => manageDataLogsCommandField;
            private set => manageDataLogsCommandField = value;
        }

        public RelayCommand UpdateFirmwareCommand {
            get => updateFirmwareCommandField;
            private set => updateFirmwareCommandField = value;
        }

        public RelayCommand SettingsCommand {
            get => settingsCommandField;
            private set => settingsCommandField = value;
        }

        public RelayCommand TransferCommand {
            get => transferCommandField;
            private set => transferCommandField = value;
        }

        public RelayCommand ResetAlarmsCommand {
            get => resetAlarmsCommandField;
            private set => resetAlarmsCommandField = value;
        }

        /// <summary>
        /// Like the other plain command accessors, this property raises no change notification when
        /// its field is reassigned.
        /// </summary>
        public RelayCommand SelfTestCommand {
            get => selfTestCommandField;
            private set => selfTestCommandField = value;
        }
    }
}
