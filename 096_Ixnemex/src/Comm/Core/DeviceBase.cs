using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// Base of a device whose features are held in a registry keyed by feature type.
    /// </summary>
    public abstract class Device : IDevice
    {
        protected Device(string id)
        {
            Id = id;
        }

        public string Id { get; }

        protected abstract ImmutableDictionary<Type, IDeviceFeature> FeatureRegistry { get; }

        public virtual IEnumerable<IDeviceFeature> Features => FeatureRegistry.Values;

        public virtual bool HasFeature<TFeature>() where TFeature : class, IDeviceFeature
            => GetFeature<TFeature>() != null;

        /// <summary>
        /// The feature registered under TFeature, else the first feature that is a TFeature, else
        /// null.
        /// </summary>
        public virtual TFeature GetFeature<TFeature>() where TFeature : class, IDeviceFeature
            => FeatureRegistry.TryGetValue(typeof(TFeature), out var feature)
                ? feature as TFeature
                : Features.OfType<TFeature>().FirstOrDefault();

        protected abstract void Dispose(bool disposing);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Forwards every device member to the wrapped device.
    /// </summary>
    public class DeviceDecoratorBase<TDevice> : IDevice where TDevice : IDevice
    {
        public DeviceDecoratorBase(TDevice decoratee)
        {
            Decoratee = decoratee;
        }

        public TDevice Decoratee { get; }

        public virtual string Id => Decoratee.Id;

        public virtual IEnumerable<IDeviceFeature> Features => Decoratee.Features;

        public virtual bool HasFeature<TFeature>() where TFeature : class, IDeviceFeature
            => GetFeature<TFeature>() != null;

        /// <summary>
        /// Looks in Features, so a subclass that replaces features also changes what is found.
        /// </summary>
        public virtual TFeature GetFeature<TFeature>() where TFeature : class, IDeviceFeature
            => Features.OfType<TFeature>().FirstOrDefault();

        public virtual void Dispose()
        {
            Decoratee.Dispose();
        }
    }

    public static class DeviceFactory
    {
        public static IDeviceFactory<TDevice> CreateFactory<TDevice>(Func<string, TDevice> create) where TDevice : IDevice
            => new FuncDeviceFactory<TDevice>(create);

        private sealed class FuncDeviceFactory<TDevice> : IDeviceFactory<TDevice> where TDevice : IDevice
        {
            private readonly Func<string, TDevice> _create;

            public FuncDeviceFactory(Func<string, TDevice> create)
            {
                _create = create;
            }

            public TDevice Create(string id) => _create(id);
        }
    }
}
