using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// Base of a protocol master: keeps the devices made by its factory and follows the
    /// transport's data stream (null while the transport is closed).
    /// </summary>
    public abstract class Master<TDevice> : IMaster<TDevice> where TDevice : IDevice
    {
        private readonly object _devicesLock = new object();
        private readonly List<TDevice> _devices = new List<TDevice>();
        private readonly IDeviceFactory<TDevice> _deviceFactory;
        private readonly IDisposable _connectionSubscription;
        private bool _isDisposed;

        protected Master(IDeviceFactory<TDevice> deviceFactory, ITransport transport)
        {
            _deviceFactory = deviceFactory;
            Transport = transport;
            _connectionSubscription = transport?.ConnectionChanged.Subscribe(change =>
                DataStream = change.connectionStatus == TransportStatus.Open ? change.dataStream : null);
        }

        public IEnumerable<TDevice> Devices
        {
            get
            {
                lock (_devicesLock)
                    return _devices.ToList();
            }
        }

        // Explicit, so that inside masters the name DeviceFactory means the static factory helper.
        IDeviceFactory<TDevice> IMaster<TDevice>.DeviceFactory => _deviceFactory;

        public ITransport Transport { get; }

        public IDataStream DataStream { get; private set; }

        /// <summary>
        /// Creates a device with the factory, or returns the one that already has this id.
        /// </summary>
        public TDevice CreateDevice(string id)
        {
            lock (_devicesLock)
            {
                var existing = _devices.FirstOrDefault(d => d.Id == id);
                if (existing != null)
                    return existing;
                var device = _deviceFactory.Create(id);
                _devices.Add(device);
                return device;
            }
        }

        public bool ReleaseDevice(string id)
        {
            TDevice device;
            lock (_devicesLock)
            {
                device = _devices.FirstOrDefault(d => d.Id == id);
                if (device == null)
                    return false;
                _devices.Remove(device);
            }
            device.Dispose();
            return true;
        }

        public abstract OperationDelegate<Nothing> Connect(string id);

        public virtual OperationDelegate<Nothing> Disconnect(string id)
            => (stream, progress) => F.Ok();

        public abstract OperationDelegate<Nothing> KeepAlive(string id);

        protected virtual void Dispose(bool disposing)
        {
            if (_isDisposed)
                return;
            _isDisposed = true;
            if (disposing)
            {
                _connectionSubscription?.Dispose();
                Devices.ToList().ForEach(d => ReleaseDevice(d.Id));
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
