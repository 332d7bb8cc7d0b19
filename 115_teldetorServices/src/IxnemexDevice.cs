/*
 * Tracks one device's connection lifecycle and exposes it as observable state. RequestConnect gets
 * a pin from a delegate, opens the Transport and starts a session. It then follows the session's
 * messages through Connecting, Synchronizing, Unlocking and Connected, while RequestDisconnect and
 * SetDisconnected tear the session down again. Every Status change is published on
 * OnDeviceStatusChange, and the constructor's own subscriber starts a timed reconnect loop after
 * an unexpected drop and ends it once Connected is reached. While a LogicDevice is set, its
 * feature, tile, localizer and product streams are relayed into this class's lists and subjects,
 * and pin checks and changes go through its Bluetooth unlock feature.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Reactive.Subjects;
using Ixnemex.ProductSupport;
using teldetor.Services;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt;
using Ixnemex.ProductSupport.Messages;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Session;
using Newtonsoft.Json;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Ixnemex.ProductSupport.Document;
using teldetor.Domain;
using teldetor.Services.Utilities;

namespace teldetor.Services
{
    public class IxnemexDevice : BaseModel, IDisposable, IPinDialogDelegate
    {
        #region Fields
        private bool _didChangePin;
        
        /// <summary>
        /// Set for the whole of ChangePin so that the status subscriber does not start reconnecting
        /// and SetDisconnected does not report DisconnectionUnexpected while the pin is being
        /// changed.
        /// </summary>
        public bool IsChangingPin;
        
        /// <summary>
        /// Set only by SetDisconnected on an unrequested drop. It keeps that method's finally block
        /// from overwriting DisconnectionUnexpected, and is cleared again at the end of
        /// SetConnected and on a requested disconnect.
        /// </summary>
        private bool _disconnectedUnexpectedly;

        private readonly IServiceFactory _factory;
        private readonly IProductBinder _productBinder;
        private SessionContext _sessionContext;
        private IObservableSessionController _sessionController;
        
        private readonly IDisposable _connectionSubscription;

        /// <summary>
        /// Non-null only while RequestConnect or RequestDisconnect is pending. SetDisconnected uses
        /// its presence to tell a requested disconnect from an unexpected one.
        /// </summary>
        private TaskCompletionSource<bool> _actionCompletionSource;
        /// <summary>
        /// Recreated on each RequestConnect and cancelled on every teardown path. Once it is
        /// cancelled, the session error handler leaves Status untouched.
        /// </summary>
        private CancellationTokenSource _sessionContextConnectionCancellationToken;
        
        /// <summary>
        /// Maps transport states to two values: Open becomes Connected, and every other state
        /// becomes Disconnected.
        /// </summary>
        public IConnectableObservable<ConnectionStatus> ConnectionChanged;
        
        private ConnectionStatus _connectionStatus;
        public readonly Transport Transport;

        public string Name { get; set; }
        public string Address { get; set; }

        public bool PinDidChange;
        
        public Guid? ProductGuid { get; set; }
        
        public bool DisconnectedUnexpectedly => _disconnectedUnexpectedly;

        public string Uuid { get; set; }

        public bool DidChangePin
        {
            get { return _didChangePin; }
            set
            {
                _didChangePin = value;
                didChangePinSubject.OnNext(_didChangePin);
            }
        }
        
        /// <summary>
        /// Starts at false and replays the latest value to each new subscriber of
        /// DidChangePinObservable.
        /// </summary>
        private BehaviorSubject<bool> didChangePinSubject = new BehaviorSubject<bool>(false);

        public IObservable<bool> DidChangePinObservable => didChangePinSubject;
        
        /// <summary>
        /// Each value is tagged with this device's GetHashCode, which is NativeDevice's hash or,
        /// when that is null, LogicDevice's.
        /// </summary>
        private readonly Subject<(double progress, int deviceHash)> _connectionProgress =
            new Subject<(double progress, int deviceHash)>();

        public IObservable<(double progress, int deviceHash)>
            ConnectionProgress => _connectionProgress.AsObservable();

        public DeviceConnection Connection { get; set; }

        private readonly CompositeDisposable CompositeDisposable = new CompositeDisposable();

        private CompositeDisposable _observableContainer = new CompositeDisposable();
        
        private readonly Subject<IEnumerable<IWidget>> _widgetsChangedSubject =
            new Subject<IEnumerable<IWidget>>();

        /// <summary>
        /// Cleared and refilled in place on each tile update rather than replaced, so references to
        /// the list see the new contents.
        /// </summary>
        public List<IWidget> Widgets { get; private set; } = new List<IWidget>();
        public List<ILogicFeature> Features { get; private set; } = new List<ILogicFeature>();

        private readonly Subject<IEnumerable<ILogicFeature>> _featuresChangedSubject =
            new Subject<IEnumerable<ILogicFeature>>();
        
        private readonly Subject<DeviceStatusEventArgs> _onDeviceStatusChange = new Subject<DeviceStatusEventArgs>();

        public IObservable<DeviceStatusEventArgs> OnDeviceStatusChange => _onDeviceStatusChange;

        private readonly Subject<IWidget> _widgetUpdatedSubject = new Subject<IWidget>();

        public IObservable<IWidget> WidgetUpdated => _widgetUpdatedSubject;

        public IObservable<IEnumerable<IWidget>> WidgetsChanged => _widgetsChangedSubject;

        public IObservable<IEnumerable<ILogicFeature>> FeaturesChanged => _featuresChangedSubject;

        // The latest page and localizer are replayed: the settings screen subscribes after the device has connected.
        private readonly ReplaySubject<Option<RxMasterDetailWidget>> _mainPageChangedSubject =
            new ReplaySubject<Option<RxMasterDetailWidget>>(1);

        public IObservable<Option<RxMasterDetailWidget>> WhenMainPageChange => _mainPageChangedSubject;

        private readonly ReplaySubject<Localizer> _localizerChangedSubject = new ReplaySubject<Localizer>(1);
        public IObservable<Localizer> WhenLocalizerChange => _localizerChangedSubject;
        
        private readonly Subject<string> _productIdChangedSubject = new Subject<string>();
        public IObservable<string> WhenProductIdChange => _productIdChangedSubject;
        
        private readonly Subject<AlarmsChangeData> _whenAlarmsChange = new Subject<AlarmsChangeData>();
        public IObservable<AlarmsChangeData> WhenAlarmsChange => _whenAlarmsChange.AsObservable();
        
        private readonly Subject<bool> _devicePinChanged = new Subject<bool>();
        public IObservable<bool> DevicePinChanged => _devicePinChanged;
        
        private readonly Subject<bool> _shouldNotifyUnknownFwVersion = new Subject<bool>();
        
        public IObservable<bool> NotifyUnknownFirmwareVersion => _shouldNotifyUnknownFwVersion;
        
        public DateTime ReconnectStart { get; set; }
        
        /// <summary>
        /// Replaced on each StartReconnecting. StopReconnecting cancels it, which ends the
        /// reconnect loop's Task.Delay calls.
        /// </summary>
        public CancellationTokenSource ReconnectCancellationTokenSource { get; set; } = new CancellationTokenSource();

        /// <summary>
        /// The pin from the last RequestConnect, reused for every reconnect attempt.
        /// </summary>
        private string _pin { get; set; }
        
        /// <summary>
        /// The reconnect loop waits for one of these states before it tries again. Reconnecting,
        /// Connecting, Synchronizing, Unlocking and Disconnecting are not end states.
        /// </summary>
        public bool IsInEndState => 
            (Status == ConnectionStatus.Connected ||
               Status == ConnectionStatus.Disconnected ||
               Status == ConnectionStatus.DisconnectionUnexpected ||
               Status == ConnectionStatus.ConnectionFailed || 
               Status == ConnectionStatus.DisconnectionFailed);

        private bool _isReconnecting;

        /// <summary>
        /// Besides raising PropertyChanged, every assignment, even a repeated one, is pushed to
        /// ReconnectStateChanged.
        /// </summary>
        public bool IsReconnecting
        {
            get => _isReconnecting;
            set
            {
                SetProperty(ref _isReconnecting, value);
                _reconnectStateChanged.OnNext(_isReconnecting);
            }
        }
        
        private bool _isReconnectingFailed;

        public bool IsReconnectingFailed
        {
            get => _isReconnectingFailed;
            set
            {
                SetProperty(ref _isReconnectingFailed, value);
                _reconnectStateChanged.OnNext(_isReconnecting);
            }
        }

        private readonly Subject<bool> _reconnectStateChanged = new Subject<bool>();

        public IObservable<bool> ReconnectStateChanged => _reconnectStateChanged.AsObservable();

        /// <summary>
        /// Holds the two countdown subscriptions of the current reconnect run. StartReconnecting
        /// disposes it when its loop ends.
        /// </summary>
        public CompositeDisposable _reconnectDisposable { get; private set; }

        /// <summary>
        /// Remaining reconnect time. It is reset to ReconnectTime at each StartReconnecting and
        /// updated about once per second while reconnecting.
        /// </summary>
        private BehaviorSubject<TimeSpan> _reconnectTimerSubject = new BehaviorSubject<TimeSpan>(ReconnectTime);

        public IObservable<TimeSpan> ReconnectTimer => _reconnectTimerSubject.AsObservable();

        public TimeSpan ReconnectRemainingTime => _reconnectTimerSubject.Value;

        /// <summary>
        /// Controller in charge of interacting with the product. Is assigned when establishing a valid session to the product
        /// </summary>

        public ILogicDevice LogicDevice
        {
            get => _logicDevice;
            // The old device's relay subscriptions are disposed only when a previous device
            // existed. Assigning null leaves no relays in place.
            set
            {
                if (_logicDevice != null)
                {
                    _observableContainer.Dispose();
                }

                _logicDevice = value;
                
                if (_logicDevice != null)
                {
                    _observableContainer = new CompositeDisposable();
                    
                    // Features is refilled before FeaturesChanged fires, so subscribers that read
                    // the list see the new registry.
                    _observableContainer.Add(LogicDevice.WhenFeaturesChange.Subscribe(
                        registry =>
                        {
                            Features.Clear();
                            Features.AddRange(registry.Features);

                            _featuresChangedSubject.OnNext(registry.Features);

                            // Only the first alarms feature is followed. Its summary subscription
                            // sits in the same container and ends with the other relays.
                            var alarmFeature =
                                registry.Features.OfType<ILogicAlarmsFeature>().FirstOrDefault();

                            if (alarmFeature != null)
                            {
                                var alarmsFeatureObserver =
                                    alarmFeature.WhenAlarmSummaryChange.Subscribe(
                                        optionalSummary =>
                                        {
                                            // An empty summary is published as a default
                                            // AlarmsChangeData, and a present one as data built
                                            // from its two tuple items.
                                            optionalSummary.Match(
                                                () => new AlarmsChangeData(),
                                                alarms => new AlarmsChangeData(alarms.Item2, alarms.Item1))
                                                .Do(data => _whenAlarmsChange?.OnNext(data));
                                        });

                                _observableContainer.Add(alarmsFeatureObserver);
                            }
                        }));

                    // Assigning a new Disposable to a SerialDisposable disposes the previous one,
                    // so only the latest widget set is watched.
                    var widgetUpdates = new SerialDisposable();
                    _observableContainer.Add(widgetUpdates);

                    _observableContainer.Add(LogicDevice.WhenTilesChange.Subscribe(
                        widgets =>
                        {
                            Widgets.Clear();
                            Widgets.AddRange(widgets);
                            _widgetsChangedSubject.OnNext(widgets);
                            // The merged PropertyChanged subscription replaces the previous one
                            // and is disposed with the other device subscriptions.
                            widgetUpdates.Disposable = widgets?.Select(widget =>
                                    Observable.FromEventPattern(widget, nameof(IWidget.PropertyChanged)))
                                .Merge()
                                .Subscribe(pattern =>
                                    _widgetUpdatedSubject.OnNext(pattern.Sender as IWidget));

                            // Raised after tiles arrive so bindings on Connected read the property
                            // again.
                            OnPropertyChanged("Connected");
                        }));

                    _observableContainer.Add(LogicDevice.WhenLocalizerChange.Subscribe(
                        localizer =>
                        {
                            // The shared language service is switched before the replayed subject
                            // notifies the settings screen.
                            _factory.Language.Localizer = localizer;
                            _localizerChangedSubject.OnNext(localizer);
                        }));

                    _observableContainer.Add(LogicDevice.WhenProductInfoChange.Subscribe(info =>
                    {
                        ProductId = info.Id;
                        ProductName = info.Name;
                        _productIdChangedSubject.OnNext(info.Id);
                    }));

                    // False values are dropped, so NotifyUnknownFirmwareVersion only ever emits
                    // true.
                    _observableContainer.Add(LogicDevice.WhenUnknownFwVersionShouldBeNotified
                        .Where(shouldBeNotified => shouldBeNotified.Equals(true))
                        .Subscribe(_shouldNotifyUnknownFwVersion));
                }

                OnPropertyChanged();
            }
        }

        public string ProductId { get; set; } = "";
        public string ProductName { get; set; } = "";
        public string Uid { get; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Returns null once the weakly held feed has been collected.
        /// </summary>
        public IDeviceFeed SourceFeed {
            get
            {
                _sourceFeed.TryGetTarget(out var target);
                return target;
            }
        }
        [JsonIgnore]
        public object NativeDevice { get; set; }

        /// <summary>
        /// Written by every Status assignment before its equality check. See the comment in the
        /// Status setter.
        /// </summary>
        private ConnectionStatus _previousStatus = ConnectionStatus.Disconnected;
        
        private readonly WeakReference<IDeviceFeed> _sourceFeed;
        private ILogicDevice _logicDevice;
        #endregion

        #region Constructors

        public IxnemexDevice(IDeviceFeed sourceFeed, IServiceFactory factory, IProductBinder productBinder)
        {
            // Held weakly, so the device does not keep its feed alive.
            _sourceFeed = new WeakReference<IDeviceFeed>(sourceFeed);
            Transport = new Transport(this, factory);

            ConnectionChanged =
                Transport.ConnectionChanged
                    .Select(kv =>
                        kv.Item1 == TransportStatus.Open ? ConnectionStatus.Connected : ConnectionStatus.Disconnected)
                    .Publish();

            // Runs on every Status change. Because the handler is async, an
            // OperationCanceledException thrown by the reconnect loop after a cancel surfaces here
            // and is caught below.
            CompositeDisposable.Add(_onDeviceStatusChange.Subscribe(async e =>
                {
                    bool isInReconnectionProcess = !IsReconnecting && _awaitingConnection;
                    
                    // Reaching Connected during a reconnect ends it as a manual stop, so no
                    // ReconnectingFailed state follows. The loop also exits because IsReconnecting
                    // is now false.
                    if (e.Next == ConnectionStatus.Connected && IsReconnecting)
                    {
                        StopReconnecting(true);
                        return;
                    }
                    
                    bool deviceHasUnexpectedlyClosedItsConnection = e.Previous == ConnectionStatus.Connected &&
                                                                    (e.Next == ConnectionStatus.ConnectionFailed ||
                                                                     e.Next ==
                                                                     ConnectionStatus.DisconnectionUnexpected);
                    
                    // For example, Connected to ConnectionFailed starts a reconnect, Synchronizing
                    // to ConnectionFailed does not, and any change to DisconnectionUnexpected
                    // does. All of these are skipped while a pin change is in progress, after one,
                    // or during a running reconnect.
                    if (!IsChangingPin &&
                        !DidChangePin && 
                        !IsReconnecting &&
                        (deviceHasUnexpectedlyClosedItsConnection ||
                        e.Next == ConnectionStatus.DisconnectionUnexpected))
                    {
                        try
                        {
                            await StartReconnecting();
                        }
                        catch (OperationCanceledException ex)
                        {
                            Trace.WriteLine("Reconnect cancelled");
                        }
                    }
                }));

            // Publish plus Connect shares a single subscription to the transport among all
            // subscribers, and keeps it alive until Dispose.
            CompositeDisposable.Add(ConnectionChanged.Connect());

            // When the transport is no longer open, the LogicDevice relays are dropped.
            CompositeDisposable.Add(ConnectionChanged.Subscribe(OnConnectionChanged));

            // The Transport is disposed together with the constructor's subscriptions when Dispose
            // clears the container.
            CompositeDisposable.Add(Transport);
            
            _factory = factory;
            _productBinder = productBinder;
        }
        
        private IDisposable _mainPageChangedDisposable;

        /// <summary>
        /// Requires LogicDevice to be set. Any earlier main-page relay is disposed first, so at
        /// most one feeds the replay subject. It is called when the session reports Connected.
        /// </summary>
        public void SubscribeForSettingsData()
        {
            if (_mainPageChangedDisposable != null)
            {
                _mainPageChangedDisposable.Dispose();
                _mainPageChangedDisposable = null;
            }

            _mainPageChangedDisposable = LogicDevice.WhenMainPageChange
                .Subscribe(m => _mainPageChangedSubject.OnNext(m));
        }

        #endregion

        #region Connection

        /// <summary>
        /// Opens the <see cref="Transport"/> and establishes a valid session with the device
        /// </summary>
        /// <param name="connectionDelegateAsync">Provides the pin used to start the session</param>
        /// <returns>True once the session has been started</returns>

        public async Task<bool> RequestConnect(Func<Task<string>> connectionDelegateAsync)
        {
            // Clearing the flag lets drops after this connect start reconnects again, and lets
            // session errors report failure rather than Disconnected.
            if (DidChangePin)
            {
                DidChangePin = false;
            }
            
            Status = ConnectionStatus.Connecting;
            // A fresh completion source and cancellation token are made for every attempt.
            _actionCompletionSource = new TaskCompletionSource<bool>();
            _sessionContextConnectionCancellationToken = new CancellationTokenSource();
            var completion = _actionCompletionSource.Task;
            
            // Stored so that StartReconnecting can reconnect later without asking for the pin
            // again.
            _pin = await connectionDelegateAsync();
           
            await SetConnected(true, _pin);
            
            Trace.WriteLine("Connected to device? Awaiting delegate completion");

            // SetConnected completes this with true as soon as the session has started. If
            // SetConnected throws, the exception leaves this method before this await.
            var succeeded = await completion;
            
            Trace.WriteLine($"Delegate returned {succeeded}");

            return succeeded;
        }

        /// <summary>
        /// Opens the transport, builds a session context, and starts the session with the pin. A
        /// subscription to session messages then drives Status from there on. The failing-input
        /// branch is not taken from RequestConnect, which always passes true.
        /// </summary>
        private async Task SetConnected(bool succeeded, string pin)
        {
            if (!succeeded && !IsReconnecting)
            {
                Status = ConnectionStatus.ConnectionFailed;
                return;
            }
            else
            {
                Status = ConnectionStatus.Connecting;
            }

            try
            {
                // The previous main-page relay is dropped before a new LogicDevice replaces the
                // old one. The replay subject keeps the last page until a new one arrives.
                if (_mainPageChangedDisposable != null)
                {
                    _mainPageChangedDisposable.Dispose();
                    _mainPageChangedDisposable = null;
                }

                var connection = await Transport.OpenConnection();
                
                Connection = connection;
                // The context is built on the master that the factory's registry returns for this
                // connection's transport.
                _sessionContext =
                    new SessionContext(_factory.MasterRegistry.GetOrCreateMaster(Connection.Transport), Connection, _productBinder);
                // Assigning here runs the LogicDevice setter, which sets up all relays before
                // StartAsync is called.
                LogicDevice = _sessionContext.LogicDevice;

                var option = Ixnemex.Comm.LeProt.Features.BluetoothPinCode.Create(pin);
                
                var factory =  new StandardSessionOperationExecuterFactory();
                
                var controller = await _sessionContext.StartAsync(factory, option, _sessionContextConnectionCancellationToken.Token);
                _sessionController = controller;

                // Declared before Subscribe so the handlers can dispose their own subscription. It
                // is still null if a handler runs before Subscribe returns, hence the null checks.
                IDisposable observer = null;
                observer = _sessionController.Subscribe(async msg =>
                {
                    switch (msg.Status)
                    {
                        case SessionState.Operation:

                            // Only progress entries whose label starts with "Connect:" are used.
                            // All other operations are ignored.
                            msg.Progress.Bind(sp => sp.Label.StartsWith("Connect:")
                                    ? F.Some(sp.Progress)
                                    : F.None)
                                .Match(null, progress =>
                                {
                                    // For example, 0.4 moves Status to Synchronizing and publishes
                                    // (0.4, hash), while 1.0 moves it to Unlocking and publishes
                                    // no progress.
                                    if (progress >= 1)
                                    {
                                        Status = ConnectionStatus.Unlocking;
                                        return;
                                    }
                                    
                                    // A ConnectionFailed set meanwhile is not overwritten by later
                                    // progress.
                                    if (Status != ConnectionStatus.Synchronizing && Status != ConnectionStatus.ConnectionFailed)
                                    {
                                        Status = ConnectionStatus.Synchronizing;
                                    }

                                    _connectionProgress.OnNext((progress, GetHashCode()));
                                });
                            break;
                        case SessionState.UnlockFailed:
                            // CloseAndDispose sets the final status. The completion handler below
                            // then sees UnlockingFailed or Unsupported and returns without closing
                            // a second time.
                            await CloseAndDispose(ConnectionStatus.UnlockingFailed);

                            break;
                        case SessionState.Connected:
                            Status = ConnectionStatus.Connected;
                            SubscribeForSettingsData();
                            break;
                        case SessionState.UnsupportedDevice:
                            await CloseAndDispose(ConnectionStatus.Unsupported);
                            break;
                    }
                }, async error =>
                {
                    // CloseAndDispose and SetDisconnected cancel this token before they set
                    // Status, so a session error that follows them cannot replace their status.
                    if (!_sessionContextConnectionCancellationToken.IsCancellationRequested)
                    {
                        // For example, an error while Connected gives DisconnectionUnexpected,
                        // which the status subscriber turns into a reconnect. An error during
                        // Synchronizing that follows Connecting gives DisconnectionFailed. After a
                        // pin change, the status is plain Disconnected.
                        var failedStatus = (Status == ConnectionStatus.Connected || _previousStatus == ConnectionStatus.Connected) ? ConnectionStatus.DisconnectionUnexpected : ConnectionStatus.DisconnectionFailed;
                        Status = DidChangePin ? ConnectionStatus.Disconnected : failedStatus;
                        _sessionContextConnectionCancellationToken.Cancel();
                    }

                    observer?.Dispose();
                    
                    await Transport.CloseConnection();
                    _sessionContext.Dispose();
                    Connection = null;
                    _factory.Loger.LogException("CONTEXT_START", error, true);
                }, async () =>
                {
                    observer?.Dispose();

                    // These statuses mean CloseAndDispose has already run from the message
                    // handler.
                    if (Status == ConnectionStatus.UnlockingFailed || Status == ConnectionStatus.Unsupported)
                    {
                        return;
                    }
                    
                    await CloseAndDispose(ConnectionStatus.Disconnected);
                });

                // RequestConnect's task completes once the session has started and is observed,
                // not when Connected is reached. Later outcomes are visible only through Status.
                _actionCompletionSource?.SetResult(true);
                
            }
            catch (Exception ex)
            {
                // The status becomes ConnectionFailed, and the wrapped exception then propagates
                // out of RequestConnect.
                await CloseAndDispose(ConnectionStatus.ConnectionFailed);
                throw new CommunicationException($"Cannot connect to device: {Name}", ex);
            }
            finally
            {
                // Clearing the source means a later SetDisconnected without RequestDisconnect
                // treats the drop as unrequested.
                _actionCompletionSource = null;
                _disconnectedUnexpectedly = false;
            }
        }

        /// <summary>
        /// Set after each reconnect attempt. The loop then polls until Status reaches an end state
        /// before it makes the next attempt.
        /// </summary>
        private bool _awaitingConnection = false;

        /// <summary>
        /// A second call while a reconnect runs returns at once. Otherwise the method loops until
        /// it is cancelled, stopped, or Connected, with a two-minute countdown by default.
        /// </summary>
        public async Task StartReconnecting()
        {
            if (IsReconnecting)
            {
                return;
            }

            ReconnectCancellationTokenSource = new CancellationTokenSource();
            var cancellationToken = ReconnectCancellationTokenSource.Token;
            
            IsReconnecting = true;
            Status = ConnectionStatus.Reconnecting;
            _reconnectTimerSubject.OnNext(ReconnectTime);
            ReconnectStart = DateTime.Now;

            // Timer emits at once and then every second, and each value is the time left. For
            // example, a tick 30 s after the start yields 1:30 with the default. TakeWhile
            // completes at the first negative value.
            var reconnectCounter = Observable
                .Timer(TimeSpan.Zero, TimeSpan.FromSeconds(1))
                .Select(x => ReconnectStart + ReconnectTime - DateTime.Now)
                .TakeWhile(x => x >= TimeSpan.Zero);
            
            _reconnectDisposable = new CompositeDisposable();
            
            reconnectCounter
                .Subscribe(tick => { _reconnectTimerSubject.OnNext(tick); })
                .DisposeWith(_reconnectDisposable);

            // The counter is cold, so this second Subscribe runs its own timer. Its completion
            // calls StopReconnecting without manual, which marks ReconnectingFailed unless
            // Connected.
            reconnectCounter.Subscribe(
                    _ => { },
                    _ => { },
                    () =>
                    {
                        StopReconnecting();
                    })
                .DisposeWith(_reconnectDisposable);
            
            // Both countdown subscriptions are disposed when the loop ends, including when
            // Task.Delay throws on cancellation.
            using (_reconnectDisposable)
            {
                while (!cancellationToken.IsCancellationRequested && IsReconnecting && !Connected)
                {
                    // While an attempt is still in progress, the loop polls every 10 ms instead of
                    // starting another attempt.
                    if (_awaitingConnection && !IsInEndState)
                    {
                        await Task.Delay(10, cancellationToken);
                        continue;
                    }
                    
                    // Once StopReconnecting cancels the token, Task.Delay throws
                    // OperationCanceledException, which ends this method.
                    await Task.Delay(1000, cancellationToken);
                    
                    try
                    {
                        Trace.WriteLine("Reconnect starting connection");
                        // Failures of a single attempt are only traced. The loop keeps trying
                        // until the countdown or a stop ends it.
                        await SourceFeed.ConnectToDevice(this, _pin);
                        Trace.WriteLine("Reconnect attempt finished");
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Exception while reconnecting");
                        Trace.WriteLine(ex.ToString());
                    }
                    _awaitingConnection = true;
                }
            }
            
            Trace.WriteLine("Reconnect session ending");
        }

        /// <summary>
        /// Returns unless a reconnect is running. A manual stop only cancels it, while the
        /// countdown's stop also marks failure when the device is not Connected.
        /// </summary>
        private void StopReconnecting(bool manual = false)
        {
            if (!IsReconnecting)
            {
                return;
            }
            
            IsReconnecting = false;
            _awaitingConnection = false;
            
            ReconnectCancellationTokenSource.Cancel();

            if (!Connected && !manual)
            {
                Status = ConnectionStatus.ReconnectingFailed;
                IsReconnectingFailed = true;
                // After a 5 s grace period, if the failure flag is still set, the device is
                // disconnected through its feed and settles on Disconnected.
                Observable.Timer(TimeSpan.FromSeconds(5)).Subscribe(async _ =>
                {
                    if (IsReconnectingFailed)
                    {
                        await CloseConnection();
                        IsReconnectingFailed = false;
                        Status = ConnectionStatus.Disconnected;
                    }
                });
            }
        }
        
        /// <summary>
        /// Marks the device as disconnecting and stops any running reconnection.
        /// </summary>
        /// <returns>A task that completes once the disconnection has been carried out</returns>
        public Task<bool> RequestDisconnect()
        {
            // Stopped as manual, so no ReconnectingFailed state or delayed close follows.
            if (IsReconnecting)
            {
                StopReconnecting(true);
            }
            
            Status = ConnectionStatus.Disconnecting;
            // Only SetDisconnected(true) completes this task, with true.
            _actionCompletionSource = new TaskCompletionSource<bool>();
            return _actionCompletionSource.Task;
        }

        /// <summary>
        /// Tears down the session controller, transport and context. The final status then depends
        /// on whether the disconnect was requested, happened during setup, or was an unexpected
        /// drop.
        /// </summary>
        public async Task SetDisconnected(bool succeeded)
        {
            Task sessionClosureTask = null;
            
            // On failure, nothing is torn down and only the status is changed.
            if (!succeeded)
            {
                Status = ConnectionStatus.DisconnectionFailed;
                return;
            }
            
            try
            {
                if (_sessionController != null)
                {
                    // Ending the session is started before the transport closes, and is awaited
                    // only at the end, after Status has settled.
                    sessionClosureTask = _sessionController.EndSessionAsync();
                }

                _sessionController = null;
                
                await Transport.CloseConnection();
                _connectionSubscription?.Dispose();
                _sessionContext?.Dispose();
                if (Connection != null) Connection = null;

                // A pending RequestDisconnect marks this disconnect as requested.
                if (_actionCompletionSource != null)
                {
                    _actionCompletionSource.SetResult(true);
                    _disconnectedUnexpectedly = false;
                }
                else
                {
                    // A drop during setup is reported as ConnectionFailed. Because the flag stays
                    // false, the finally block then moves Status on to Disconnected.
                    if (Status == ConnectionStatus.Synchronizing || Status == ConnectionStatus.Unlocking)
                    {
                        if (!IsReconnecting)
                        {
                            Status = ConnectionStatus.ConnectionFailed;
                            _disconnectedUnexpectedly = false;
                            return;
                        }
                    }

                    // An unrequested drop with no pin change becomes DisconnectionUnexpected,
                    // which the status subscriber turns into a reconnect. The flag keeps the
                    // finally block from replacing it.
                    if (!IsChangingPin && ! DidChangePin)
                    {
                            Status = ConnectionStatus.DisconnectionUnexpected;
                            _disconnectedUnexpectedly = true;
                    }
                }
            }
            catch (Exception e)
            {
                Status = ConnectionStatus.DisconnectionFailed;
                throw new CommunicationException($"Cannot Disconnect from device: {Name}", e);
            }
            finally
            {
                if (!_disconnectedUnexpectedly)
                {
                    Status = ConnectionStatus.Disconnected;
                }
                
                // Cancelling makes any late session error leave the status set here alone.
                _sessionContextConnectionCancellationToken.Cancel();
                _actionCompletionSource = null;
            }
            
            if (sessionClosureTask != null && !sessionClosureTask.IsCompleted)
            {
                await sessionClosureTask;
            }
        }
        #endregion

        /// <summary>
        /// Cancels the session token before setting Status, so the session error handler cannot
        /// overwrite the status passed in here.
        /// </summary>
        private async Task CloseAndDispose(ConnectionStatus status)
        {
            await Transport.CloseConnection();
            _sessionContext?.Dispose();
            _sessionContextConnectionCancellationToken?.Cancel();
            Connection = null;
            Status = status;
        }

        /// <summary>
        /// The relays are replaced with an empty container, so later disposals in CloseConnection
        /// and the LogicDevice setter hit the new container, not the old one.
        /// </summary>
        public void OnConnectionChanged(ConnectionStatus status)
        {
            if (status != ConnectionStatus.Connected)
            {
                _observableContainer.Dispose();
                _observableContainer = new CompositeDisposable();
            }
        }

        public override string ToString()
        {
            return $"[BluetoothDevice: Name={Name}, Address={Address}, UID={Uid}, NativeDevice={NativeDevice}]";
        }

        /// <summary>
        /// Returns null instead of a task when the source feed is gone.
        /// </summary>
        public Task OpenConnection(string pin)
        {
            return SourceFeed?.ConnectToDevice(this, pin);
        }

        /// <summary>
        /// After the feed disconnects the device, the LogicDevice relays are disposed.
        /// </summary>
        public async Task CloseConnection()
        {
            await SourceFeed?.DisconnectFromDevice(this);
            _observableContainer.Dispose();
        }

        /// <summary>
        /// These shorthand properties read the same field that Status sets, and the Status setter
        /// raises PropertyChanged for each of them.
        /// </summary>
        public bool Connecting => _connectionStatus == ConnectionStatus.Connecting;
        public bool Synchronizing => _connectionStatus == ConnectionStatus.Synchronizing;
        public bool Connected => _connectionStatus == ConnectionStatus.Connected;
        public bool Discovered => _connectionStatus == ConnectionStatus.Discovered;
        public bool ConnectionFailed => _connectionStatus == ConnectionStatus.ConnectionFailed;
        public bool Unlocking => _connectionStatus == ConnectionStatus.Unlocking;
        public bool UnlockingFailed => _connectionStatus == ConnectionStatus.UnlockingFailed;
        public bool Disconnecting => _connectionStatus == ConnectionStatus.Disconnecting;
        public bool Disconnected => _connectionStatus == ConnectionStatus.Disconnected;
        public bool DisconnectionFailed => _connectionStatus == ConnectionStatus.DisconnectionFailed;
        public bool DisconnectionUnexpected => _connectionStatus == ConnectionStatus.DisconnectionUnexpected;
        public bool UnsupportedDevice => _connectionStatus == ConnectionStatus.Unsupported;

        public ConnectionStatus Status
        {
            get { return _connectionStatus; }
            set
            {
                // _previousStatus is updated before the equality check, so after a repeated
                // assignment it equals the current status. The session error handler reads it with
                // the current status to tell a drop from a Connected session apart from a failed
                // attempt.
                _previousStatus = _connectionStatus;

                if (_previousStatus == value)
                {
                    return;
                }
                
                // From here on, an actual change is stored, published with both its old and new
                // value, and followed by change notifications for every shorthand flag.
                SetProperty(ref _connectionStatus, value);
                
                _onDeviceStatusChange.OnNext(new DeviceStatusEventArgs(this, SourceFeed.FeedType, _previousStatus, _connectionStatus));
                
                OnPropertyChanged("Connecting");
                OnPropertyChanged("Synchronizing");
                OnPropertyChanged("Connected");
                OnPropertyChanged("Discovered");
                OnPropertyChanged("ConnectionFailed");
                OnPropertyChanged("Unlocking");
                OnPropertyChanged("UnlockingFailed");
                OnPropertyChanged("Disconnecting");
                OnPropertyChanged("Disconnected");
                OnPropertyChanged("DisconnectionFailed");
                OnPropertyChanged("DisconnectionUnexpected");
                OnPropertyChanged("UnsupportedDevice");
            }
        }

        /// <summary>
        /// Clear disposes the constructor's subscriptions and the Transport, and empties the
        /// container.
        /// </summary>
        public void Dispose()
        {
            CompositeDisposable.Clear();
        }

        /// <summary>
        /// Throws if both NativeDevice and LogicDevice are null. The value tags ConnectionProgress
        /// items.
        /// </summary>
        public override int GetHashCode()
        {
            return NativeDevice == null ? LogicDevice.GetHashCode() : NativeDevice.GetHashCode();
        }

        public async Task<bool> IsLocked()
        {
            FeatureRegistry<ILogicFeature> featureRegistry = null;
            // featureRegistry is set only if WhenFeaturesChange emits during Subscribe. Otherwise
            // it stays null and the result is false. An error result from IsLockedAsync also
            // counts as false.
            using (LogicDevice.WhenFeaturesChange.Subscribe(fr => featureRegistry = fr))
            {
                var bluetoothUnlockFeature = featureRegistry?.GetFeature<ILogicBluetoothUnlockFeature>();

                return bluetoothUnlockFeature != null && (await bluetoothUnlockFeature.IsLockedAsync()).OkOrDefault(false);
            }
        }

        /// <summary>
        /// A pin that BluetoothPinCode.Create rejects gives Ok(false) without calling the device,
        /// and an error result also becomes false.
        /// </summary>
        public async Task<bool> Unlock(string pin)
        {
            bool isUnlocked = false;
            
            FeatureRegistry<ILogicFeature> featureRegistry = null;
            using (LogicDevice.WhenFeaturesChange.Subscribe(fr => featureRegistry = fr))
            {
                var bluetoothUnlockFeature = featureRegistry?.GetFeature<ILogicBluetoothUnlockFeature>();
                if (bluetoothUnlockFeature != null)
                {
                    var unlockResult = await Ixnemex.Comm.LeProt.Features.BluetoothPinCode.Create(pin).Match(() => Task.FromResult<Result<bool>>(F.Ok(false)), bluetoothUnlockFeature.UnlockAsync);

                    isUnlocked = unlockResult.OkOrDefault(false);
                }

                return isUnlocked;
            }
        }
        
        /// <summary>
        /// Checks the old pin by unlocking with it, then parses, range-checks and format-checks the
        /// new pin before setting it. Every exit clears IsChangingPin. On success, the device is
        /// disconnected.
        /// </summary>
        public async Task<PinChangeStatus> ChangePin(string oldPin, string newPin)
        {
            IsChangingPin = true;

            var validPin = await ValidatePin(oldPin);

            if (!validPin)
            {
                IsChangingPin = false;
                return PinChangeStatus.OldValidationFailed;
            }
            
            FeatureRegistry<ILogicFeature> featureRegistry = null;
            using (LogicDevice.WhenFeaturesChange.Subscribe(fr => featureRegistry = fr))
            {
                var bluetoothUnlockFeature = featureRegistry?.GetFeature<ILogicBluetoothUnlockFeature>();

                if (bluetoothUnlockFeature != null)
                {
                    // A newPin that Convert.ToInt32 cannot convert is reported as out of range.
                    int newPinValue;
                    try
                    {
                        newPinValue = Convert.ToInt32(newPin);
                    }
                    catch (Exception e) when (e is FormatException || e is OverflowException)
                    {
                        IsChangingPin = false;
                        return PinChangeStatus.InvalidRange;
                    }

                    // Create returns an option, and OrDefault gives null for values it rejects.
                    var pin = Ixnemex.Comm.LeProt.Features.BluetoothPinCode.Create(newPinValue).OrDefault();

                    if (pin == null)
                    {
                        IsChangingPin = false;
                        return PinChangeStatus.InvalidRange;
                    }
                    
                    var result = await bluetoothUnlockFeature.IsPinCodeFormatValid(pin);
                    
                    var isPinValid = result.OkOrDefault(false);

                    if (!isPinValid)
                    {
                        IsChangingPin = false;
                        return PinChangeStatus.InvalidRange;
                    }

                    // OkOrDefault(true) counts an error result as success, so only Ok(false) falls
                    // through to Failed.
                    if ((await bluetoothUnlockFeature.Set(pin)).OkOrDefault(true))
                    {
                        IsChangingPin = false;
                        // The setter also publishes on DidChangePinObservable. While the flag is
                        // set, drops do not start reconnects, and session errors end in
                        // Disconnected.
                        DidChangePin = true;
                        _factory.Messages.ShowMessage(Name + ": " + Localization.Locale.PinChangeSuccessful, "");
                        StopReconnecting(true);
                        // With no pending RequestDisconnect and DidChangePin set, SetDisconnected
                        // skips DisconnectionUnexpected and ends in Disconnected.
                        if (Status != ConnectionStatus.Disconnected)
                            await SetDisconnected(true);
                        
                        return PinChangeStatus.Success;
                    }
                }

                IsChangingPin = false;
                
                return PinChangeStatus.Failed;
            }
        }

        /// <summary>
        /// Static, so it is shared by every device. Each instance's countdown subject starts from
        /// the value at construction and is reset to the current value at each StartReconnecting.
        /// </summary>
        public static TimeSpan ReconnectTime { get; set; } = TimeSpan.FromMinutes(2);
        
        /// <summary>
        /// Same unlock path as Unlock, but it returns false at once when no unlock feature is
        /// found.
        /// </summary>
        private async Task<bool> ValidatePin(string pin)
        {
            FeatureRegistry<ILogicFeature> featureRegistry = null;
            using (LogicDevice.WhenFeaturesChange.Subscribe(fr => featureRegistry = fr))
            {
                var bluetoothUnlockFeature = featureRegistry?.GetFeature<ILogicBluetoothUnlockFeature>();
                if (bluetoothUnlockFeature == null)
                {
                    return false;
                }

                var unlockResult = await Ixnemex.Comm.LeProt.Features.BluetoothPinCode.Create(pin).Match(() => Task.FromResult<Result<bool>>(F.Ok(false)), bluetoothUnlockFeature.UnlockAsync);

                return unlockResult.OkOrDefault(false);
            }
        }
    }
}
