/*
 * Runs one communication session over a single device connection and publishes its state and
 * progress as a stream of SessionStateAndProgress values. The constructor tracks transport status
 * and creates the device on the master. StartAsync launches the session in the background and
 * returns a controller whose cancel callback trips an internal token source. The session binds a
 * product up front when the connection carries product info, then runs an executor whose
 * connection-change events are answered by binding, unlocking and refreshing products.
 * Subscriptions, schedulers, the dispatcher and bound products all go into one disposable
 * container, which Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Product;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Observe;
using Ixnemex.Common.Tasks;
// using ValueExtension = Ixnemex.Comm.Core.Data.ValueExtension; (declared nowhere in the suite; not used in this file)

namespace Ixnemex.ProductSupport.Session
{
    public sealed class SessionContext : ISessionContext
    {
        private readonly DeviceConnection _connection;
        private readonly IProductBinder _productBinder;
        /// <summary>
        /// Shared by every session step: each state change and progress update is pushed here. The
        /// session ends it with OnCompleted or OnError, after which an Rx Subject emits nothing
        /// more.
        /// </summary>
        private readonly Subject<SessionStateAndProgress> _sessionStatusSubject = new Subject<SessionStateAndProgress>();
        private readonly IMaster<IDevice> _master;
        /// <summary>
        /// Every product bound during the session is attached to this one logical device, which
        /// LogicDevice exposes.
        /// </summary>
        private readonly ILogicDeviceSubject _logicDeviceSubject = new LogicDevice();
        private readonly DisposableContainer _disposableContainer = new DisposableContainer();

        public SessionContext(DisposableRef<IMaster<IDevice>> masterRef, DeviceConnection connection, IProductBinder productBinder)
        {
            _connection = connection;
            // Only productBinder is null-checked; a null connection fails on the next statement,
            // when its transport is read.
            _productBinder = productBinder ?? throw new ArgumentNullException(nameof(productBinder));

            // From construction on, TransportStatus follows every transport change.
            var observer = System.Reactive.Observer.Create<(TransportStatus, IDataStream)>(OnConnectionChanged);
            var connectionChangedSubscription = connection.Transport.ConnectionChanged.Subscribe(observer);
            _disposableContainer.Add(connectionChangedSubscription);
            // The master reference is registered with the container, so it is released together
            // with the session.
            _disposableContainer.Add(masterRef);
            _master = masterRef.Value;
            // The created device is kept only so that it is disposed with the container.
            var device = _master.CreateDevice(connection.Address);
            _disposableContainer.Add(device);
        }

        public ILogicDevice LogicDevice => _logicDeviceSubject;

        public TransportStatus TransportStatus { get; private set; }

        /// <summary>
        /// The returned task is already complete; the session itself runs on a thread-pool task,
        /// and its outcome arrives only through the controller's status stream.
        /// </summary>
        public Task<IObservableSessionController> StartAsync(ISessionOperationExecuterFactory sessionOperationExecuterFactory, Option<BluetoothPinCode> optionalPinCode, CancellationToken token)
        {
            // Cancelled by the controller's Cancel, and by OnConnectionChange when unlocking or
            // product binding fails. It is separate from the caller's token.
            var internalTokenSource = new CancellationTokenSource();

            async Task Run()
            {
                try
                {
                    _sessionStatusSubject.OnNext((SessionState.Started, F.None));
                    var result = await RunSessionAsync(sessionOperationExecuterFactory, optionalPinCode, internalTokenSource, token);
                    _sessionStatusSubject.OnNext((SessionState.Stopped, F.None));
                    // An error counts as a normal completion only when the caller's token was
                    // cancelled. If only the internal source was cancelled, the error is traced
                    // and faults the stream.
                    result.Match(_ => _sessionStatusSubject.OnCompleted(), ex =>
                    {
                        if (token.IsCancellationRequested)
                        {
                            _sessionStatusSubject.OnCompleted();
                        }
                        else
                        {
                            Trace.WriteLine("=== Session error start ===");
                            Trace.WriteLine("Exception: " + ex.Message);
                            Trace.WriteLine(ex.StackTrace);
                            
                            // Only one level of inner exception is written to the trace.
                            if (ex.InnerException is null == false)
                            {
                                Trace.WriteLine("Inner exception: " + ex.InnerException.Message);
                                Trace.WriteLine(ex.InnerException.StackTrace);
                            }
                            
                            Trace.WriteLine("=== Session error end ===");

                            _sessionStatusSubject.OnError(ex);
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Exceptions thrown rather than returned as a Result also fault the status
                    // stream.
                    _sessionStatusSubject.OnError(ex);
                }
            }

            // The session starts before the controller exists. A plain Subject does not replay, so
            // subscribers see only values pushed after they subscribe.
            var fullSessionTask = Task.Run(Run);
            // Returning the session task lets the caller await the full shutdown, including the
            // final Stopped and completion notifications.
            Task Cancel()
            {
                internalTokenSource.Cancel();
                return fullSessionTask;
            }

            var observableSessionController = new ObservableSessionController(this, Cancel, _sessionStatusSubject.AsObservable());

            return Task.FromResult<IObservableSessionController>(observableSessionController);
        }

        private async Task<Result<Nothing>> RunSessionAsync(ISessionOperationExecuterFactory sessionOperationExecuterFactory, Option<BluetoothPinCode> optionalPinCode, CancellationTokenSource internalTokenSource, CancellationToken token)
        {
            // The same single-thread scheduler serves dispatched operations and the keep-alive
            // scope used in OnConnectionChange.
            var taskScheduler = new SingleThreadTaskScheduler();
            var operationScheduler = new OperationTaskScheduler(taskScheduler);
            // The thread-safe Lazy creates the dispatcher only on first use. The delegate reads
            // the master's data stream when the dispatcher asks for it.
            var dispatcher = new Lazy<IOperationDispatcher>(() => new OperationDispatcher(() => _master.DataStream, operationScheduler), true);
            // The teardown checks IsValueCreated, so disposing the container never creates a
            // dispatcher just to dispose it.
            _disposableContainer.AddNew(() => { }, () =>
            {
                if (dispatcher.IsValueCreated)
                    dispatcher.Value.Dispose();
            });
            _disposableContainer.Add(operationScheduler);
            _disposableContainer.Add(taskScheduler);

            // If this is an Error, for example because the binder produced no product, BindAsync
            // skips communication and the error becomes the session result.
            var predefinedProduct = GetOptionalProductFromConnectionInfo(dispatcher);
            // Cancelled when either the caller's token or the internal source is cancelled, so
            // either one stops the executor.
            var mergedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(token, internalTokenSource.Token);

            return await predefinedProduct.BindAsync(async predefinedProduct => await ExecuteProductCommunicationAsync(sessionOperationExecuterFactory, internalTokenSource, predefinedProduct, optionalPinCode, taskScheduler, dispatcher, mergedTokenSource));
        }

        private Result<Option<IProduct>> GetOptionalProductFromConnectionInfo(Lazy<IOperationDispatcher> dispatcher)
        {
            // Without product info there is nothing to predefine; a None product makes the session
            // auto-detect one per device.
            if (_connection.ProductInfo == null) return F.Ok(Option.ToOption<IProduct>(null));

            return _connection.ProductInfo.Value.Apply(info =>
            {

                // Reading dispatcher.Value here forces the dispatcher into existence. A None from
                // the binder becomes an Error carrying the message below, and a bound product is
                // registered for disposal.
                return _productBinder.BindLogicDevice(info.ProductId, "Device:" + _connection.Address, _logicDeviceSubject, dispatcher.Value)
                    .Do(product => _disposableContainer.Add(product)).ToResult("Product factory returned null")
                    .Map(product => F.Some(product));
            });
        }

        private async Task<Result<Nothing>> ExecuteProductCommunicationAsync(ISessionOperationExecuterFactory sessionOperationExecuterFactory, CancellationTokenSource internalTokenSource, Option<IProduct> predefinedProduct, Option<BluetoothPinCode> optionalPinCode, SingleThreadTaskScheduler taskScheduler, Lazy<IOperationDispatcher> dispatcher, CancellationTokenSource mergedTokenSource)
        {
            // Holds auto-detected products keyed by device id. It is used only when no predefined
            // product exists.
            var deviceLookup = new Dictionary<string, IProduct>();
            _disposableContainer.AddNew(() => { }, () => deviceLookup.Values.Iterate(v => v?.Dispose()));

            // Written by the connection-change subscription: a new failure replaces the stored
            // one, while a None result keeps the earlier failure.
            Option<Exception> extraFailureDetail = F.None;

            // A predefined product receives every value batch whatever its id. Otherwise the
            // product bound for that id is looked up, and a null result is skipped.
            void OnValues(string id, IEnumerable<Value> vl, IEnumerable<ValueInfo> deviceValueInfos)
                => predefinedProduct.Match(() => deviceLookup.GetValue(id)?.UpdateRegisters(vl, deviceValueInfos),
                                           p => p.UpdateRegisters(vl, deviceValueInfos));

            Option<IDevice> DecorateDevice(IDevice d) => _productBinder.Decorate(d, dispatcher.Value);

            // The subscription is disposed before the executor, so no connection change is handled
            // once the executor is torn down.
            using (var executor = sessionOperationExecuterFactory.Create(_connection, _master, dispatcher.Value, DecorateDevice, OnValues))
            using (executor.WhenConnectionChange
                           .Subscribe(t => extraFailureDetail = OnConnectionChange(internalTokenSource, taskScheduler, dispatcher, predefinedProduct, optionalPinCode, deviceLookup, t.Item1, t.Item2).OrElse(() => extraFailureDetail)))
            {

                // Progress is pushed as an Operation state with a (progress, label) pair.
                void ReportProgress(double progress, string label) => _sessionStatusSubject.OnNext((SessionState.Operation, F.Some<SessionProgress>((progress, label))));
                var executerResult = await executor.StartAsync(mergedTokenSource.Token, ReportProgress);

                // A failure recorded during connection changes outranks the executor result. An
                // executor error with the message ID_UNSUPPORTED_DEVICE is turned into success
                // after an UnsupportedDevice state; any other error fails the session.
                return extraFailureDetail.Match(() => executerResult.Match(a => F.Ok(a),
                        ex =>
                        {
                            if (ex.Message == "ID_UNSUPPORTED_DEVICE")
                            {
                                _sessionStatusSubject.OnNext((SessionState.UnsupportedDevice, F.None));
                                return F.Ok(F.Nothing);
                            }

                            return F.Error<Nothing>(ex);
                        }),
                    ex => F.Error<Nothing>(ex));
            }
        }

        /// <summary>
        /// Called for each connection change the executor reports. It returns a failure detail only
        /// for errors that are neither unlock failures nor absent products.
        /// </summary>
        private Option<Exception> OnConnectionChange(CancellationTokenSource internalTokenSource, SingleThreadTaskScheduler taskScheduler, Lazy<IOperationDispatcher> dispatcher, Option<IProduct> predefinedProduct, Option<BluetoothPinCode> optionalPinCode, Dictionary<string, IProduct> deviceLookup, DeviceConnectionStatus connectionStatus, IDevice device)
        {
            // A device without an unlock feature passes straight through. Otherwise a missing PIN
            // fails with ID_PINCODE_MISSING; with a PIN, Unlocking is pushed and the unlock
            // operation is dispatched and awaited. Any access other than ReadWrite fails with
            // ID_INCORRECT_PINCODE, and every failure pushes UnlockFailed.
            Result<Nothing> Unlock(IDevice device)
            {
                var unlockFeature = device.Features.OfType<IBluetoothUnlockFeature>().FirstOrNone();

                return unlockFeature.Match(() => F.Ok(F.Nothing),
                                           unlockFeature =>
                                           {
                                               return optionalPinCode
                                                   .ToResult(new BluetoothUnlockException("ID_PINCODE_MISSING"))
                                                   .Do<BluetoothPinCode>(_ => _sessionStatusSubject.OnNext((SessionState.Unlocking, F.None)))
                                                   .Bind(pinCode => dispatcher.Value.DispatchAndWait(unlockFeature.UnlockOperation(pinCode), null))
                                                   .Bind(paramAccess => paramAccess == BluetoothParamAccess.ReadWrite ? F.Ok(F.Nothing) : F.Error<Nothing>(new BluetoothUnlockException("ID_INCORRECT_PINCODE")))
                                                   .MapError(ex =>
                                                   {
                                                       _sessionStatusSubject.OnNext((SessionState.UnlockFailed, F.None));
                                                       return ex;
                                                   });
                                           });
            }
            
            // Tried in order: the predefined product, then a product already cached for this
            // device id, then a fresh binding that is cached. If none yields a product,
            // UnsupportedDevice is pushed, but only for a connect event.
            Option<IProduct> GetOrBindProduct(IDevice device, DeviceConnectionStatus deviceConnectionStatus)
                => predefinedProduct
                   .OrElse(() => deviceLookup.GetValue(device.Id).ToOption())
                   .OrElse(() => _productBinder.BindLogicDevice(device, _connection.Transport.ConnectionInfo.Transport + ":" + _connection.Address, _logicDeviceSubject, dispatcher.Value).Map(autoDetectedProduct => deviceLookup[device.Id] = autoDetectedProduct))
                   .OrElse(() =>
                       {
                           if (deviceConnectionStatus == DeviceConnectionStatus.Connected) 
                               _sessionStatusSubject.OnNext((SessionState.UnsupportedDevice, F.None));

                           return F.None;
                       });

            
            Option<Exception> extraFailureDetail = F.None;
            try
            {
                // The product lookup runs inside a one-second keep-alive scope for the device on
                // the session scheduler.
                _master.KeepAliveScope(TimeSpan.FromSeconds(1), taskScheduler, device)
                    .UsedBy(_ => GetOrBindProduct(device, connectionStatus))
                    .Bind(product =>
                          {
                              if (connectionStatus == DeviceConnectionStatus.Connected)
                              {
                                  // An unlock failure cancels the whole session. A
                                  // BluetoothUnlockException is reported only as a state, while
                                  // any other error is kept as the failure detail.
                                  return Unlock(device).Match(_ => F.Some<IProduct>(product),
                                                              ex =>
                                                              {
                                                                  if (ex is BluetoothUnlockException)
                                                                  {
                                                                      _sessionStatusSubject.OnNext((SessionState.UnlockFailed, F.None));
                                                                  }
                                                                  else
                                                                  {
                                                                      extraFailureDetail = F.Some(ex);
                                                                  }
                                                                  internalTokenSource.Cancel();
                                                                  return F.None;
                                                              });
                              }

                              // On a disconnect the product is kept without unlocking.
                              return F.Some(product);
                          })
                    .Match(
                        null, product =>
                              {
                                  // On connect, registers are marked inactive before the device's
                                  // features are applied. On disconnect, the product's features
                                  // are cleared.
                                  if (connectionStatus == DeviceConnectionStatus.Connected)
                                  {
                                      product?.MarkRegistersInactive();
                                      product?.UpdateFeatures(device.Features);
                                      _sessionStatusSubject.OnNext((SessionState.Connected, F.None));
                                  }
                                  else
                                  {
                                      product?.UpdateFeatures(Enumerable.Empty<IDeviceFeature>());
                                  }
                              }
                    );
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Exception: " + ex.Message);
                Trace.WriteLine(ex.StackTrace);
                // Any throw during binding or unlocking is wrapped, recorded and cancels the
                // session.
                extraFailureDetail = F.Some(new Exception("Failed to create product specialization for LeProt device. See inner exception for details", ex));
                internalTokenSource.Cancel();
            }

            return extraFailureDetail;
        }

        public void Dispose()
        {
            // Releases everything registered during construction and sessions, including bound
            // products and the dispatcher.
            _disposableContainer.Dispose();
        }

        private void OnConnectionChanged((TransportStatus, IDataStream) e)
        {
            // Only the status is kept; other fields of the event are not stored.
            TransportStatus = e.Item1;
            switch (e.Item1)
            {
                case TransportStatus.Open:
                    var dataStream = e.Item2;
                    break;
            }
        }
    }
}
