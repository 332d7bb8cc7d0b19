/*
 * Opens one SignalR hub connection to the device hub and exposes device and user updates as
 * observables. Each public call first runs StartConnection, which starts the shared connection if
 * it is neither connected nor connecting. Each observable then asks the server to subscribe to a
 * named group and registers a handler for a hub message. Disposing a subscription removes the
 * handler and sends Unsubscribe if the connection is still connected. Successful automatic
 * reconnects are reported through OnReconnected.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Lanvozo.Domain.Utils;
using CALMENO.Mobile.Services;
using Microsoft.AspNetCore.SignalR.Client;
using teldetor.Services;
using teldetor.Services.Utilities;

namespace Lanvozo.Services.DeviceUpdate
{
    public class DeviceUpdateService : IDeviceUpdateService
    {
        private readonly HubConnection _connection;
        /// <summary>
        /// Pushes true on each successful automatic reconnect and is exposed read-only through
        /// OnReconnected.
        /// </summary>
        private Subject<bool> _onReconnectedSubject = new Subject<bool>();
        /// <summary>
        /// Allows one caller at a time into StartConnection, so concurrent subscribers cannot both
        /// call StartAsync on the shared connection.
        /// </summary>
        private SemaphoreSlim _connectionSemaphore = new SemaphoreSlim(1);
        public IObservable<bool> OnReconnected { get; }

        public DeviceUpdateService(IServiceFactory factory)
        {
            // A base URL ending in "/api" becomes one ending in "/signalr", and the hub is then
            // reached at ".../signalr/deviceHub".
            var url = factory.Config.CurrentEnvironment.BaseUrl.Replace("/api", "/signalr");
            _connection = new HubConnectionBuilder()
                .WithUrl($"{url}/deviceHub")
                .WithAutomaticReconnect()
                .Build();

            _connection.Reconnected += (s) =>
            {
                _onReconnectedSubject.OnNext(true);
                return Task.CompletedTask;
            };

            _connection.Closed += (c) =>
            {
                // Stops the connection without awaiting it; the handler itself completes
                // immediately.
                _ = _connection.StopAsync();
                return Task.CompletedTask;
            };

            OnReconnected = _onReconnectedSubject.AsObservable();
        }

        public async Task SetActiveView(int deviceId, int viewId)
        {
            await StartConnection();

            // StartConnection swallows start failures, so the state is checked here, and the call
            // is silently skipped when the connection did not come up.
            if (_connection.State == HubConnectionState.Connected)
            {
                await _connection.InvokeAsync("SetActiveView", deviceId, viewId);
            }
        }

        public IObservable<string> DeviceParameterChangedJSON(int deviceId)
        {
            // The async body runs again for every subscriber, so each subscriber sends its own
            // Subscribe and registers its own handler.
            return Observable.Create<string>(async observer =>
            {
                await StartConnection();

                if (_connection.State == HubConnectionState.Connected)
                {
                    // The group name is the device id plus a suffix, so device 7 joins
                    // "7_Updates".
                    await _connection.InvokeAsync("Subscribe", string.Format("{0}_Updates", deviceId));
                }

                var subscription = new CompositeDisposable();

                // Every "parametersUpdatedJSON" message is forwarded as it arrives, with no
                // filtering by device id.
                _connection.On<String>("parametersUpdatedJSON", observer.OnNext).DisposeWith(subscription);
                // Runs when the subscription is disposed. The Unsubscribe is sent only while
                // connected, and its task is not awaited by the disposer.
                Disposable.Create(async () =>
                {
                    if (_connection.State == HubConnectionState.Connected)
                    {
                        await _connection.InvokeAsync("Unsubscribe", string.Format("{0}_Updates", deviceId));
                    }
                }).DisposeWith(subscription);

                return subscription;
            });
        }

        public IObservable<DeviceStatusUpdateArgs> DeviceStatusChanged(int deviceId)
        {
            return Observable.Create<DeviceStatusUpdateArgs>(async observer =>
            {
                await StartConnection();

                if(_connection.State == HubConnectionState.Connected)
                {
                    await _connection.InvokeAsync("Subscribe", string.Format("{0}_Updates", deviceId));
                }

                var subscription = new CompositeDisposable();

                _connection.On("deviceStatusChanged", (bool statusChanged, int devId) => 
                {
                    var args = new DeviceStatusUpdateArgs
                    {
                        DeviceId = devId,
                        Online = statusChanged,
                    };

                    // Messages for other devices are dropped, so a subscriber for device 7 only
                    // sees status changes whose devId is 7.
                    if(deviceId == devId)
                    {
                        observer.OnNext(args);
                    }
                }).DisposeWith(subscription);

                Disposable.Create(async () =>
                {
                    if (_connection.State == HubConnectionState.Connected)
                    {
                        await _connection.InvokeAsync("Unsubscribe", string.Format("{0}_Updates", deviceId));
                    }
                }).DisposeWith(subscription);

                return subscription;
            });
        }

        public IObservable<UserDeviceUpdatedArgs> UserDeviceUpdated(string userId, int boundaryId)
        {   
            return Observable.Create<UserDeviceUpdatedArgs>(async observer =>
            {
                await StartConnection();

                // Unlike the device observables, this Subscribe is not guarded by a Connected
                // check. User "u1" with boundary 3 joins "User_u1_Boundary_3_Updates".
                await _connection.InvokeAsync("Subscribe", string.Format("User_{0}_Boundary_{1}_Updates", userId, boundaryId));
                
                var subscription = new CompositeDisposable();
                _connection
                    .On<int, string, object>("deviceUpdated", (int deviceId, string eventType, object diff) =>
                    {
                        var args = new UserDeviceUpdatedArgs
                        {
                            DeviceId = deviceId,
                            EventType = eventType,
                            Diff = diff
                        };
                        // Every "deviceUpdated" message is forwarded without filtering, and the
                        // diff is passed through as an untyped object.
                        observer.OnNext(args);
                    })
                    .DisposeWith(subscription);
                Disposable.Create(async () =>
                {
                    if (_connection.State == HubConnectionState.Connected)
                    {
                        await _connection.InvokeAsync("Unsubscribe", string.Format("User_{0}_Boundary_{1}_Updates", userId, boundaryId));
                    }
                }).DisposeWith(subscription);

                return subscription;
            });
        }

        private async Task StartConnection()
        {
            try
            {
                await _connectionSemaphore.WaitAsync();

                // Both Connected and Connecting skip StartAsync. A caller that arrives while
                // another start is still connecting returns before the connection is up.
                if (_connection.State != HubConnectionState.Connected && _connection.State != HubConnectionState.Connecting )
                {
                    await _connection.StartAsync();
                }
            }
            catch(Exception ex)
            {
                // Failures are only written to the console and never rethrown, so callers rely on
                // checking State afterwards.
                Console.WriteLine(ex);
            }
            finally
            {
                _connectionSemaphore.Release();
            }
        }
    }
}
