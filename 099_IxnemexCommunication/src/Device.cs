using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Ixnemex.Communication.ApplicationFeatures;
using Ixnemex.Communication.Behavior;
using Ixnemex.Core.Data;

namespace Ixnemex.Communication
{
    /// <summary>
    /// Base of the devices: address, the background device thread that caches values or keeps
    /// the link alive, and the events raised to the application.
    /// </summary>
    public abstract partial class Device : IDevice
    {
        /// <summary>
        /// Progress in percent (0 - 100).
        /// </summary>
        public delegate void ProgressCallback(int progress);

        /// <summary>
        /// Checks the device information read at connect; returns null when it is accepted,
        /// otherwise what is to be reported as the error.
        /// </summary>
        public delegate object DeviceInformationCheckCallback(string information);

        private Thread _deviceThread;
        private string _address;

        protected Device(IParameterValueUpdateStrategy valueUpdateStrategy)
        {
            ValueUpdateStrategy = valueUpdateStrategy;
        }

        public event EventHandler<EventArgs> ValueChanged;
        public event EventHandler<ResponseTimeoutEventArgs> ResponseTimeout;
        public event PropertyChangedEventHandler PropertyChanged;

        public string Address
        {
            get => _address;
            protected set => _address = value;
        }

        public int AddressAsInt => int.TryParse(_address, out var address) ? address : -1;

        /// <summary>
        /// Caching runs while a caching interval is set.
        /// </summary>
        public bool IsCaching => CachingIntervalMs > 0;

        public bool IsKeepingAliveOrCaching => IsCaching || KeepAliveIntervalMs > 0;

        public abstract bool IsConnected { get; }

        public int CachingIntervalMs { get; set; }
        public int KeepAliveIntervalMs { get; set; }
        public abstract IEnumerable<ValueInfo> ValueInfoList { get; }
        public bool ReadAfterWrite { get; set; }
        public int ConnectTimeOutMs { get; set; }
        public IDeviceApplicationFeatures ApplicationFeatures { get; set; }
        public IParameterValueUpdateStrategy ValueUpdateStrategy { get; set; }

        /// <summary>
        /// True while the device thread is to keep running.
        /// </summary>
        protected bool DeviceThreadRunning { get; private set; }

        /// <summary>
        /// Set by the device thread when it has ended.
        /// </summary>
        protected ManualResetEvent DeviceThreadDone { get; set; }

        public virtual void Connect(ProgressCallback progressCallback, DeviceInformationCheckCallback deviceInformationCheckCallback)
        {
            StartDeviceThread();
        }

        public abstract void ConnectCancel();
        public abstract ValueInfo FindValueInfo(string id);
        public abstract bool CheckValueInfoExist(string id);
        public abstract Value[] ReadValues(IEnumerable<ValueInfo> valueInfos, bool forceRead, ProgressCallback progressCallback = null);
        public abstract void WriteValues(Value[] values, ProgressCallback progressCallback);
        /// <summary>
        /// Reads one value (from the cache while caching, unless forceRead).
        /// </summary>
        public Value ReadValue(ValueInfo valueInfo, bool forceRead)
        {
            return ReadValues(new[] { valueInfo }, forceRead)?.FirstOrDefault();
        }

        public Value ReadValue(string id, bool forceRead)
        {
            var valueInfo = FindValueInfo(id) ?? throw new CommunicationException("Unknown value " + id);
            return ReadValue(valueInfo, forceRead);
        }

        public abstract Value CreateValueObject(ValueInfo valueInfo, object value);
        public abstract void Disconnect();

        protected internal abstract void DeviceThread();

        protected void StartDeviceThread()
        {
            if (DeviceThreadRunning)
                return;
            DeviceThreadRunning = true;
            _deviceThread = new Thread(DeviceThread) { IsBackground = true, Name = GetType().Name + " " + Address };
            _deviceThread.Start();
        }

        protected void StopDeviceThread()
        {
            if (!DeviceThreadRunning)
                return;
            DeviceThreadRunning = false;
            if (_deviceThread != null && _deviceThread != Thread.CurrentThread)
                _deviceThread.Join();
            _deviceThread = null;
        }

        /// <summary>
        /// Update action handed to the value update strategy; raises ValueChanged for a changed value,
        /// and with TimeChangedEventArgs when the strategy says only its time stamp changed.
        /// </summary>
        protected void OnValueChanged(Value value, bool timeOnly)
        {
            ValueChanged?.Invoke(this, timeOnly ? new TimeChangedEventArgs(value) : new ValueChangedEventArgs(value));
        }

        protected void OnResponseTimeout(ResponseTimeoutEventArgs e)
        {
            ResponseTimeout?.Invoke(this, e);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
