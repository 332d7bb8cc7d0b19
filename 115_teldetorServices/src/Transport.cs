/*
 * Wraps one device's data stream as a transport and reports whether it is open or closed. The
 * status comes from two sources merged into one replayed stream. One source is state changes of
 * the device's own feed, passed on by the device manager. The other is explicit open and close
 * notices pushed when OpenConnection or CloseConnection runs. The stream is connected in the
 * constructor, so it listens to the manager from construction until Dispose.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using CALMENO.Mobile.Services;
using Ixnemex.Comm.Core;
using Ixnemex.Common.Functional;
using Ixnemex.Core;
using Ixnemex.Datalog;
using Ixnemex.IO;
using Ixnemex.ProductSupport.Session;
using teldetor.Domain;

namespace teldetor.Services
{
    public class Transport : ITransport, IDisposable
    {
        /// <summary>
        /// Reports the default TransportInfo until a stream exists.
        /// </summary>
        public TransportInfo ConnectionInfo => dataStream?.ConnectionInfo ?? default;

        IServiceFactory factory;
        IDeviceManager DeviceManager => factory.DeviceManager;
        private IDeviceFeed feed;
        private IAsyncDataStream dataStream;
        private Subject<(TransportStatus, IDataStream)> deviceConnectionChangeSubject = new Subject<(TransportStatus, IDataStream)>();

        /// <summary>
        /// Feed events carry whatever dataStream is current at that moment, which is null before
        /// OpenConnection.
        /// </summary>
        private readonly IConnectableObservable<(TransportStatus, IDataStream)> _connectionChanged;
        private readonly IDisposable _connectionChangedCleanupHook;
        private readonly IxnemexDevice device;
        private DeviceConnection activeConnection;

        public Transport(IxnemexDevice device, IServiceFactory factory)
        {
            feed = device.SourceFeed;

            this.device = device;
            this.factory = factory;
            
            _connectionChanged = Observable.Merge(Observable.FromEventPattern<DeviceFeedState>(x => this.DeviceManager.OnDeviceFeedStateChanged += x, x => this.DeviceManager.OnDeviceFeedStateChanged -= x)
                    .Where(x => feed == (IDeviceFeed)x.Sender)
                    .Select(x =>
                    {
                        return (x.EventArgs.ToTransportStatus(), (IDataStream)dataStream);
                    }), deviceConnectionChangeSubject).StartWith((TransportStatus.Closed, default(IDataStream)))
                .Replay(1); // allow multiple subscribers to work, but need to call Connect when suitable (the latest status is replayed: the master of a session subscribes after the stream opened)

            _connectionChangedCleanupHook = _connectionChanged.Connect();
        }

        public async Task<DeviceConnection> OpenConnection()
        {
            try
            {
                // Each call creates a new stream from the device's source feed. The
                // DeviceConnection carries product info only when the device has a ProductGuid.
                dataStream = feed.CreateDataStream(device);
                await dataStream.OpenAsync();

                activeConnection = new DeviceConnection(this, "1", device.ProductGuid?.Apply(g => new ProductInfo(g)));
                deviceConnectionChangeSubject.OnNext((TransportStatus.Open, dataStream));

                return activeConnection;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Publishes Closed along with the disposed stream. The feed-state subscription stays
        /// active until Dispose.
        /// </summary>
        public Task CloseConnection()
        {
            dataStream?.Dispose();
            deviceConnectionChangeSubject.OnNext((TransportStatus.Closed, dataStream));
            return Task.CompletedTask;
        }

        public IObservable<(TransportStatus, IDataStream)> ConnectionChanged => _connectionChanged.AsObservable();
        public IObservable<(TransportStatus, IDataStream)> DeviceStatusChanged => deviceConnectionChangeSubject.AsObservable();

        /// <summary>
        /// Ends the subscription to the manager's event and disposes the stream. Do not reuse the
        /// instance afterwards, because factory is cleared.
        /// </summary>
        public void Dispose()
        {
            _connectionChangedCleanupHook?.Dispose();
            dataStream?.Dispose();
            factory = null;
        }
    }
}
