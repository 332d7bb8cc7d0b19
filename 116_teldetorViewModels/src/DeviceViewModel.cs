/*
 * Presents one device to the UI by mirroring the wrapped device's connection state and name,
 * mapping its status to localized text, and downloading the device log into a stored file.
 * Property changes on the device, tile updates and any property set through RaiseAndSetIfChanged
 * become update messages on a per-device subject, and that subject is forwarded into a list-wide
 * channel shared with other device models. A download moves DatalogState from None to
 * DownloadingDatalog, reports progress through the IProgress implementation, then moves to
 * Completed, and CompleteAnimation later returns it to None; cancellation or failure returns it to
 * None directly. Subscriptions live in Disposables, while Dispose detaches the property-changed
 * handler.
 */
using System;
using Xamarin.Essentials;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Core.Extension;
using Ixnemex.Core.Mock;
using Ixnemex.ProductSupport.Model.Features;
using teldetor.ViewModels.Base;
using teldetor.Services;
using teldetor.Domain;
using teldetor.Services.Localization;

namespace teldetor.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using CALMENO.Mobile.Services;
    using CALMENO.Mobile.Services.Views.Pages;
    using CC.OAuth;
    using CC.Utilities.Extensions;
    using Ixnemex.Common;
    using Ixnemex.Common.Functional;
    using Ixnemex.ProductSupport.Model;
    using Constants = teldetor.Domain.Constants;
    using Ixnemex.ProductSupport.Model.Features;
    using Ixnemex.Core.Models;
    using Ixnemex.Comm.Core.Operation;
    using Ixnemex.Core.Extension;
    using Ixnemex.Comm.LeProt.Operations;
    using Ixnemex.Comm.LeProt;
    using Ixnemex.Comm.LeProt.Messages;
    using Ixnemex.Comm.LeProt.Core;
    using Ixnemex.Comm;
    using Ixnemex.Comm.Core;
    using teldetor.Domain;
    using teldetor.Services;
    using teldetor.ViewModels.Base;
    using teldetor.ViewModels.Configuration;
    using teldetor.ViewModels.DeviceHome;
    using teldetor.Services.Localization;

    public class DeviceViewModel : BaseViewModel, IProgress<double> {
        /// <summary>
        /// Maps product ids to embedded image resource names; a product id not listed here gives a
        /// null ImageResourceId.
        /// </summary>
        Dictionary<string, string> ProductIdToImageResourceId = new Dictionary<string, string>() {
            {"oooeoe", "xam.plugin.deviceinfo.xam.plugin.deviceinfo.Droid.Resource+DrawableClass.heatcounter.png"},
            {"oooeod", "xam.plugin.deviceinfo.xam.plugin.deviceinfo.Droid.Resource+DrawableClass.lasermark.png"},
            {"ooojoe", "xam.plugin.deviceinfo.xam.plugin.deviceinfo.Droid.Resource+DrawableClass.teldetor.png"},
            {"oooeok", "xam.plugin.deviceinfo.xam.plugin.deviceinfo.Droid.Resource+DrawableClass.revisoreIQ.png"}
        };

        public DeviceFeedType FeedType { get; set; } = DeviceFeedType.Household;
        /// <summary>
        /// Replaced at the start of each download, so CancelDatalogDownload cancels only the
        /// download currently running.
        /// </summary>
        CancellationTokenSource logCancellationTokenSource = new CancellationTokenSource();

        DeviceSettingsViewModel settingsModel;

        DeviceDatalogState datalogState = DeviceDatalogState.None;
        public bool IsDownloadingDatalog => this.DatalogState == DeviceDatalogState.DownloadingDatalog;
        public bool IsUploadingDatalog => this.DatalogState == DeviceDatalogState.UploadingDatalog;

        /// <summary>
        /// Any datalog state other than None hides the property grid and shows the datalog panel;
        /// inside that panel the circle shows only while uploading or downloading, and the
        /// completion mark only in Completed.
        /// </summary>
        public bool IsDevicePropertiesGridHidden => this.DatalogState != DeviceDatalogState.None;
        public bool IsDatalogProgressHidden => !this.IsDevicePropertiesGridHidden;
        public bool IsProgressCircleHidden => this.DatalogState != DeviceDatalogState.UploadingDatalog && this.DatalogState != DeviceDatalogState.DownloadingDatalog;
        public bool IsProgressCompletionHidden => this.DatalogState != DeviceDatalogState.Completed;
        public bool ShouldStartDatalogCompletionAnimation => this.DatalogState == DeviceDatalogState.Completed;


        double datalogProgress = 0;
        bool _hasBeenAlertedAboutTimeDeviation = false;
        /// <summary>
        /// Default target for forwarded messages, used only when the constructor gets no list
        /// channel.
        /// </summary>
        Subject<DeviceUpdateMessage> updateChannel = new Subject<DeviceUpdateMessage>();
        /// <summary>
        /// Per-device messages; DataChanged exposes this subject and the constructor forwards it
        /// into updateChannel.
        /// </summary>
        Subject<DeviceUpdateMessage> individualUpdateChannel = new Subject<DeviceUpdateMessage>();
        /// <summary>
        /// Re-emits each alarm change after DeviceNumActiveAlarms and DeviceAlarmsSeverity have
        /// been updated, so subscribers read the new values.
        /// </summary>
        Subject<AlarmsChangeData> deviceAlarmsData = new Subject<AlarmsChangeData>();


        /// <summary>
        /// Wraps a device of a feed. Its changes and its tiles' new values go to the device's own
        /// DataChanged and to the list channel; its alarm counts to DeviceAlarmsData.
        /// </summary>
        public DeviceViewModel(IxnemexDevice device, Subject<DeviceUpdateMessage> listChannel, IServiceFactory factory, DeviceFeedType feedType) : base(factory) {
            this.IxnemexDevice = device;
            this.FeedType = feedType;
            // A null list channel leaves the private subject in place, so messages are still
            // forwarded but reach no list.
            this.updateChannel = listChannel ?? this.updateChannel;
            // Forwarding is a subscription, so it stops when Disposables is disposed.
            this.Disposables.Add(this.individualUpdateChannel.Subscribe(this.updateChannel));
            this.Disposables.Add(this.IxnemexDevice.WhenAlarmsChange.Subscribe(data => {
                this.DeviceNumActiveAlarms = data.NumAlarms;
                this.DeviceAlarmsSeverity = data.Severity;
                this.deviceAlarmsData.OnNext(data);
            }));
            this.Disposables.Add(this.IxnemexDevice.WidgetUpdated.Subscribe(_ => this.TriggerChannelUpdate()));
            // The event handler is not part of Disposables, so Dispose removes it explicitly.
            this.IxnemexDevice.PropertyChanged += this.Device_OnPropertyChanged;
        }

        public bool Discovered
            => this.IxnemexDevice.Discovered;
        public bool Disconnected
            => this.IxnemexDevice.Disconnected;
        public bool ConnectionFailed
            => this.IxnemexDevice.ConnectionFailed;
        public bool Connected
            => this.IxnemexDevice.Connected;
        public bool Connecting
            => this.IxnemexDevice.Connecting;
        public bool Disconnecting
            => this.IxnemexDevice.Disconnecting;
        public bool Synchronizing
            => this.IxnemexDevice.Synchronizing;
        public bool Unlocking
            => this.IxnemexDevice.Unlocking;
        public bool UnlockingFailed
            => this.IxnemexDevice.UnlockingFailed;
        public bool DisconnectionFailed
            => this.IxnemexDevice.DisconnectionFailed;
        public bool DisconnectionUnexpected
            => this.IxnemexDevice.DisconnectedUnexpectedly;

        public bool HasFeature<T>()
            => this.IxnemexDevice.Features.OfType<T>().Any();
        /// <summary>
        /// Lower-cases both sides for a case-insensitive match; a null query becomes empty and
        /// matches any non-null name, and a null name gives false.
        /// </summary>
        public bool ContainsInName(string query)
            => this.Name?.ToLower().Contains(query?.ToLower() ?? "") ?? false;

        public bool FeaturesAvailable => this.HasFeature<ILogicDeviceLogFeature>();
        /// <summary>
        /// True only when the device is connected and its feature list already contains the log
        /// feature.
        /// </summary>
        public bool FeaturesLoaded => this.Connected && this.FeaturesAvailable;

        /// <summary>
        /// Falls back to the address when the device reports no name.
        /// </summary>
        public string Name
            => this.IxnemexDevice.Name ?? this.IxnemexDevice.Address;
        public string Address
            => this.IxnemexDevice.Address;
        public string ImageResourceId
            => this.ProductIdToImageResourceId.GetValueOrDefault(this.IxnemexDevice.ProductId, null);
        public string DeviceModelName
            => this.IxnemexDevice?.ProductName;
        public int DeviceNumActiveAlarms { get; set; } = 0;
        public AlarmDataSeverity DeviceAlarmsSeverity { get; set; } = AlarmDataSeverity.Inactive;

        public IObservable<AlarmsChangeData> DeviceAlarmsData
            => this.deviceAlarmsData.AsObservable();
        public IxnemexDevice IxnemexDevice { get; private set; }
        public IList<Ixnemex.ProductSupport.Model.Widget.IWidget> Widgets
            => this.IxnemexDevice.Widgets;
        public IObservable<(double progress, int lastMessageType)> ConnectionProgress
            => this.IxnemexDevice.ConnectionProgress;
        public IObservable<DeviceUpdateMessage> DataChanged
            => this.individualUpdateChannel;


        /// <summary>
        /// The two flag properties are raised by hand because they are computed from the state and
        /// have no setter of their own. The other visibility flags and the status text that derive
        /// from the state are raised here too.
        /// </summary>
        public DeviceDatalogState DatalogState {
            get => this.datalogState;
            set {
                // Dependents are raised only on a real change; the RaiseAndSetIfChanged override
                // has already sent a channel update either way.
                if (this.RaiseAndSetIfChanged(ref this.datalogState, value)) {
                    this.SendPropertyChanged(nameof(this.IsUploadingDatalog));
                    this.SendPropertyChanged(nameof(this.IsDownloadingDatalog));
                    this.SendPropertyChanged(nameof(this.IsDevicePropertiesGridHidden));
                    this.SendPropertyChanged(nameof(this.IsDatalogProgressHidden));
                    this.SendPropertyChanged(nameof(this.IsProgressCircleHidden));
                    this.SendPropertyChanged(nameof(this.IsProgressCompletionHidden));
                    this.SendPropertyChanged(nameof(this.ShouldStartDatalogCompletionAnimation));
                    this.SendPropertyChanged(nameof(this.DatalogStatusText));
                }
            }
        }
        public double DatalogProgress {
            get => this.datalogProgress;
            // Each progress report passes through the overridden RaiseAndSetIfChanged, so it also
            // pushes an update message to the list.
            set => RaiseAndSetIfChanged(ref this.datalogProgress, value);
        }
        /// <summary>
        /// Built on the first read and kept, so the device list and the settings screen share one
        /// settings model.
        /// </summary>
        public DeviceSettingsViewModel SettingsModel {
            get {
                // Created lazily with this view model as its device, and reused on later reads.
                if (this.settingsModel == null) {
                    this.settingsModel = new DeviceSettingsViewModel(this.Factory, this);
                }
                return this.settingsModel;
            }
            set {
                this.settingsModel = value;
            }
        }
        public Localizer Localizer { get; private set; }
        ILogicConfigurationFeature _logicConfigurationFeature;
        public ILogicDeviceLogFeature DeviceLogFeature;

        /// <summary>
        /// Always returns true once the device manager's connect completes; any exception from the
        /// manager propagates to the caller.
        /// </summary>
        public async Task<bool> Connect(string pin) {
            await this.Factory.DeviceManager.ConnectToDevice(this.IxnemexDevice, pin);
            return true;
        }

        public async Task<bool> Disconnect() {
            await this.Factory.DeviceManager.DisconnectFromDevice(this.IxnemexDevice);

            return true;
        }
        /// <summary>
        /// Any property change of the device, whatever its name, becomes an Unknown update message.
        /// </summary>
        void Device_OnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.TriggerChannelUpdate(DeviceUpdateMessageType.Unknown);
        }

        private void TriggerChannelUpdate(DeviceUpdateMessageType type = DeviceUpdateMessageType.Unknown) {
            individualUpdateChannel.OnNext(new DeviceUpdateMessage(type, this));
        }

        /// <summary>
        /// Sends a channel update on every call, even when the value is unchanged, and returns the
        /// base result so callers can tell whether it changed.
        /// </summary>
        protected override bool RaiseAndSetIfChanged<T>(ref T prop, T val, [System.Runtime.CompilerServices.CallerMemberName] string name = null) {
            var shouldRaise = base.RaiseAndSetIfChanged(ref prop, val, name);
            this.TriggerChannelUpdate();
            return shouldRaise;
        }
        /// <summary>
        /// Reading the status also updates the settings model's read-mode flag as a side effect.
        /// </summary>
        public ConnectionStatus Status {
            get {
                this.SettingsModel.DisconnectedReadMode = this.IxnemexDevice.Status == ConnectionStatus.ReadMode;
                return this.IxnemexDevice.Status;
            }
            set {
                this.IxnemexDevice.Status = value;
            }
        }
        public String ConnectionStatusText {
            get {
                // Reading Status also triggers its read-mode side effect on the settings model.
                switch (this.Status) {
                    case ConnectionStatus.Synchronizing:
                        return Locale.Synchronizing;
                    case ConnectionStatus.Connecting:
                        return Locale.Connecting;
                    case ConnectionStatus.Disconnecting:
                        return Locale.Disconnect;
                    case ConnectionStatus.ConnectionFailed:
                        return Locale.ConnectionFailed;
                    case ConnectionStatus.Disconnected:
                    // Disconnected and QuitSync both offer the connect action as their text.
                    case ConnectionStatus.QuitSync:
                        return Locale.Connect;
                    case ConnectionStatus.DisconnectionFailed:
                        return Locale.DisconnectionFailed;
                    // In read mode the text invites a reconnect attempt.
                    case ConnectionStatus.ReadMode:
                        return Locale.TryReconnecting;
                    case ConnectionStatus.UnlockingFailed:
                        return Locale.UnlockingFailed;
                    case ConnectionStatus.Unlocking:
                        return Locale.Unlocking;
                    case ConnectionStatus.UnsafeDisconnecting:
                        return Locale.Disconnecting;
                    case ConnectionStatus.Unsupported:
                        return Locale.UnsupportedDevice;
                    case ConnectionStatus.Reconnecting:
                        return Locale.TryingToReconnect;
                    case ConnectionStatus.ReconnectingFailed:
                        return Locale.ReconnectionFailed;
                    // Statuses not listed get a fixed, unlocalized text.
                    default:
                        return "Unknown";
                }
            }
        }

        public String DatalogStatusText {
            get {
                switch (this.DatalogState) {
                    case DeviceDatalogState.DownloadingDatalog:
                        return Locale.DownloadingDatalog;
                    case DeviceDatalogState.UploadingDatalog:
                        return Locale.UploadingDatalog;
                    case DeviceDatalogState.Completed:
                        return Locale.Success;
                    // None gives an empty text, matching the hidden datalog panel.
                    default:
                        return "";
                }
            }
        }

        public bool IsReconnecting => this.IxnemexDevice.IsReconnecting;
        public bool IsReconnectingFailed => this.IxnemexDevice.IsReconnectingFailed;
        public IObservable<TimeSpan> ReconnectTimer => this.IxnemexDevice.ReconnectTimer;
        public TimeSpan ReconnectRemainingTime => this.IxnemexDevice.ReconnectRemainingTime;


        /// <summary>
        /// Downloads the device log into a new uniquely named file and records it as a datalog,
        /// leaving the state at Completed on success.
        /// </summary>
        public async Task DownloadDatalog() {
            // Waits for the first feature set that contains the log feature, so this await does
            // not complete until the device offers it.
            var feature = await this.IxnemexDevice.LogicDevice.WhenFeaturesChange
                .Select(fr => fr.GetFeature<ILogicDeviceLogFeature>())
                .Where(f => f != null)
                .FirstAsync();

            // All parameters must be read, because the project file name is built from device
            // data.
            if (feature == null || !feature.AreAllParametersRead) {
                this.Factory.Messages.ShowMessage(Locale.ParametersNotLoaded);
                return;
            }

            // If the project name cannot be created, the current date in year-month-day form
            // followed by "; unknown-project" is used instead.
            string projectName = (await feature.CreateProjectFilename()).OkOrDefault(DateTime.Now.ToString("yyyy-MM-dd") + "; unknown-project");
            var filename = projectName + "." + this.Factory.Datalog.DatalogExtension;
            var datalogFileName = this.Factory.Storage.GetFullPath(filename);
            var dir = Path.GetDirectoryName(datalogFileName);
            var ext = Path.GetExtension(datalogFileName);
            var file = Path.GetFileNameWithoutExtension(datalogFileName);

            // Picks a free name by appending a counter: if "Proj.ext" exists it tries "Proj
            // (1).ext", then "Proj (2).ext", and so on.
            int n = 1;
            while (File.Exists(datalogFileName)) {
                datalogFileName = Path.Combine(dir, $"{file} ({n}){ext}");
                n++;
            }
            // Only the bare file name is kept, both for the datalog record and for opening the
            // stream.
            filename = Path.GetFileName(datalogFileName);

            var datalog = new Domain.Datalog(projectName, filename, this.IxnemexDevice.Name);
            // The file is written first and the datalog record is created only after the download
            // succeeds.
            try {
                this.DatalogProgress = 0;
                await this.DownloadLogFile(feature, filename);
                await this.Factory.Datalog.Create(datalog);
                this.DatalogState = DeviceDatalogState.Completed;
                this.DatalogProgress = 0;
            } catch (Exception e) {
                // Only communication errors and cancellations remove the partial file and the
                // datalog record; other errors keep them and are only shown and logged.
                if (e is CommunicationException || e is OperationCanceledException) {
                    await this.Factory.Storage.DeleteFile(datalogFileName);
                    await this.Factory.Datalog.Delete(datalog);
                }
                this.Factory.Messages.ShowError(e.Message, 3000);
                this.Factory.Loger.LogException("[Datalog]", e);
                // Any failure returns the view to the property grid and clears the progress.
                this.DatalogState = DeviceDatalogState.None;
                this.DatalogProgress = 0;
            }
        }

        /// <summary>
        /// Sets the downloading state before the stream opens, so the progress panel is visible
        /// while the transfer runs.
        /// </summary>
        private async Task DownloadLogFile(ILogicDeviceLogFeature feature, string datalogFileName) {
            this.logCancellationTokenSource = new CancellationTokenSource();
            this.DatalogState = DeviceDatalogState.DownloadingDatalog;

            // The stream is opened by the bare file name, the same name that was passed to
            // GetFullPath, and it is disposed before the cancellation check below.
            using (var stream = await this.Factory.Storage.OpenFileStream(datalogFileName)) {
                var app = GetAppName();
                var version = this.Factory.Version.GetCurrentVersion();
                // Progress goes through Report, which updates DatalogProgress and writes a log
                // line.
                var downloadResult = await feature.DownloadDeviceLog(
                    stream,
                    new OperationProgress((p, s) => this.Report(p)),
                    this.logCancellationTokenSource.Token,
                    version,
                    app);
                // An error result is turned into a cancellation, so DownloadDatalog's cleanup
                // deletes the file and the record.
                downloadResult.Match(
                    _ => { },
                    e => throw new OperationCanceledException(Locale.DatalogDownloadCancelled, e));
            }

            // Catches a cancel requested while the feature still returned success, so that
            // download is also treated as cancelled and cleaned up.
            if (this.logCancellationTokenSource.Token.IsCancellationRequested) {
                throw new OperationCanceledException(Locale.DatalogDownloadCancelled);
            }
        }

        /// <summary>
        /// Resets the state at once, without waiting for the running download to stop; that
        /// download's exception path later sets None again.
        /// </summary>
        public Task CancelDatalogDownload() {
            this.logCancellationTokenSource.Cancel();
            this.DatalogState = DeviceDatalogState.None;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Passing false for completed does nothing; otherwise the state returns to None, after a
        /// one-second pause by default so the completion animation can play.
        /// </summary>
        public async Task CompleteAnimation(bool completed = true, bool delay = true) {
            if (completed) {
                if (delay) {
                    await Task.Delay(1000);
                }
                this.DatalogState = DeviceDatalogState.None;
            }
        }

        /// <summary>
        /// Updates the progress in every state, but writes a log line only while downloading or
        /// uploading.
        /// </summary>
        public void Report(double value) {
            this.DatalogProgress = value;
            switch (this.DatalogState) {
                case DeviceDatalogState.DownloadingDatalog:
                    this.Factory.Loger.LogMessage("[Datalog]", $"Downloading log from device {value}");
                    break;
                case DeviceDatalogState.UploadingDatalog:
                    this.Factory.Loger.LogMessage("[Datalog]", $"Uploading log from device {value}");
                    break;
            }
        }

        /// <summary>
        /// Writes the parameter values from the log feature's erase write set through the
        /// configuration feature; each entry supplies a parameter id and the value to write.
        /// </summary>
        public async Task FixDatalogError() {
            var eraseWriteSet = this.DeviceLogFeature.EraseDatalogWriteSet();
            foreach (var writeSet in eraseWriteSet) {
                // The null-conditional call skips the transfer when no configuration feature is
                // held, and the message below is shown either way.
                var transfer = this._logicConfigurationFeature?.TransferValuesAsync(eraseWriteSet.Select(x => (x.Item1.Id, x.Item2)), (fraction, label) => { });
                if (transfer != null) {
                    await transfer;
                }
                this.Factory.Messages.ShowMessage(Locale.DeviceReconnected);
            }
        }
        public override void Dispose() {
            this.IxnemexDevice.PropertyChanged -= this.Device_OnPropertyChanged;
            base.Dispose();
        }

        /// <summary>
        /// Android gets the Android constant; iOS and any other platform get the iOS constant.
        /// </summary>
        string GetAppName() {
            if (Xamarin.Essentials.DeviceInfo.Platform == DevicePlatform.Android)
                return Constants.best_android;

            else if (Xamarin.Essentials.DeviceInfo.Platform == DevicePlatform.iOS)
                return Constants.best_ios;

            return Constants.best_ios; // Default
        }
    }
}
