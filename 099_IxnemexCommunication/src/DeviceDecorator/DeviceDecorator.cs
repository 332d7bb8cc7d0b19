/*
 * Wraps any IDevice and forwards every event, property and method to the wrapped instance. Because
 * the members are virtual, a subclass can override only the ones it needs to change and let the
 * rest pass through. Decorators can wrap other decorators, forming a chain, and TryResolveDevice
 * walks that chain from the outermost layer inward until it finds a layer of the requested type.
 * Event handlers are attached to the wrapped device itself, so they are stored and raised there.
 */
using Ixnemex.Communication.ApplicationFeatures;
using Ixnemex.Communication.Behavior;
using Ixnemex.Core.Data;
using System;
using System.Collections.Generic;

namespace Ixnemex.Communication.DeviceDecorator
{
    public class DeviceDecorator<TDevice> : IDevice, IDeviceDecorator
        where TDevice : IDevice
    {
        public DeviceDecorator(TDevice decorateDevice)
        {
            // Every forwarding member below calls into this stored device, so it must be set
            // before any of them is used.
            DecoratedDevice = decorateDevice;
        }

        public TDevice DecoratedDevice { get; }

        /// <summary>
        /// Exposes the wrapped device as a plain IDevice so TryResolveDevice can step through
        /// decorators without knowing their generic argument.
        /// </summary>
        IDevice IDeviceDecorator.DecoratedDevice => (IDevice)DecoratedDevice;

        /// <summary>
        /// Returns the first layer, starting with this decorator, that is an RDevice, or null if
        /// none is. Example: A wraps B, which wraps C, and the caller asks for C's type. A does not
        /// match; the first pass checks B and moves the iterator to B; the second pass checks C and
        /// stops. The loop also ends once a wrapped device is not itself a decorator, because the
        /// iterator then becomes null.
        /// </summary>
        public RDevice TryResolveDevice<RDevice>() where RDevice: class, IDevice
        {
            IDeviceDecorator iterator = this;
            RDevice target = this as RDevice;
            while (target == null && iterator != null)
            {
                target = iterator.DecoratedDevice as RDevice;
                iterator = iterator.DecoratedDevice as IDeviceDecorator;
            };
            return target;
        }


        /// <summary>
        /// Adding and removing handlers go straight to the wrapped device, so unsubscribing through
        /// the decorator removes the same delegate that was added through it.
        /// </summary>
        public virtual event EventHandler<EventArgs> ValueChanged { add { DecoratedDevice.ValueChanged += value; } remove { DecoratedDevice.ValueChanged -= value; } }

        public virtual event EventHandler<ResponseTimeoutEventArgs> ResponseTimeout { add { DecoratedDevice.ResponseTimeout += value; } remove { DecoratedDevice.ResponseTimeout -= value; } }

        public virtual bool IsConnected => DecoratedDevice.IsConnected;

        public virtual IEnumerable<ValueInfo> ValueInfoList => DecoratedDevice.ValueInfoList;

        public virtual IParameterValueUpdateStrategy ValueUpdateStrategy { get => DecoratedDevice.ValueUpdateStrategy; set => DecoratedDevice.ValueUpdateStrategy = value; }

        public virtual string Address => DecoratedDevice.Address;

        public virtual int AddressAsInt => DecoratedDevice.AddressAsInt;

        public virtual bool IsCaching => DecoratedDevice.IsCaching;

        public virtual bool IsKeepingAliveOrCaching => DecoratedDevice.IsKeepingAliveOrCaching;

        public virtual int CachingIntervalMs { get => DecoratedDevice.CachingIntervalMs; set => DecoratedDevice.CachingIntervalMs = value; }

        public virtual int KeepAliveIntervalMs { get => DecoratedDevice.KeepAliveIntervalMs; set => DecoratedDevice.KeepAliveIntervalMs = value; }

        public virtual bool ReadAfterWrite { get => DecoratedDevice.ReadAfterWrite; set => DecoratedDevice.ReadAfterWrite = value; }

        public virtual int ConnectTimeOutMs { get => DecoratedDevice.ConnectTimeOutMs; set => DecoratedDevice.ConnectTimeOutMs = value; }

        public virtual IDeviceApplicationFeatures ApplicationFeatures { get =>DecoratedDevice.ApplicationFeatures; set => DecoratedDevice.ApplicationFeatures = value; }

        public virtual bool CheckValueInfoExist(string id) => DecoratedDevice.CheckValueInfoExist(id);

        public virtual void Connect(Device.ProgressCallback progressCallback, Device.DeviceInformationCheckCallback deviceInformationCheckCallback)
        {
            DecoratedDevice.Connect(progressCallback, deviceInformationCheckCallback);
        }

        public virtual void ConnectCancel() => DecoratedDevice.ConnectCancel();

        public virtual void Disconnect() => DecoratedDevice.Disconnect();

        public virtual ValueInfo FindValueInfo(string id) => DecoratedDevice.FindValueInfo(id);

        public virtual Value[] ReadValues(IEnumerable<ValueInfo> valueInfos, bool forceRead, Device.ProgressCallback progressCallback = null) 
            => DecoratedDevice.ReadValues(valueInfos, forceRead, progressCallback);

        public virtual void WriteValues(Value[] values, Device.ProgressCallback progressCallback) 
            => DecoratedDevice.WriteValues(values, progressCallback);

        public virtual Value CreateValueObject(ValueInfo valueInfo, object value) 
            => DecoratedDevice.CreateValueObject(valueInfo, value);
    }
}
