using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Ixnemex.Alarms.Core;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.ProductSupport.Model;
using RegisterDictionary = System.Collections.Immutable.IImmutableDictionary<string, Ixnemex.Core.Models.Register>;
using ParameterDictionary = System.Collections.Immutable.IImmutableDictionary<string, Ixnemex.Core.Models.Parameter>;

namespace Ixnemex.ProductSupport.Product
{
    /// <summary>
    /// What every product offers: its model, the context registry its parts are resolved from and
    /// the container that releases them. The logic features are built from the device features
    /// and published on the logic device.
    /// </summary>
    public abstract class AbstractProductBase : IDisposable
    {
        protected IContextRegistry ContextRegistry { get; } = new ContextRegistry();

        protected DisposableContainer DisposableContainer { get; } = new DisposableContainer();

        public abstract string Name { get; }
        public abstract IImmutableList<AlarmType> AlarmTypes { get; }
        public abstract ILogicDeviceSubject LogicDeviceSubject { get; }
        public abstract IOperationDispatcher Dispatcher { get; }
        public abstract Localizer Localizer { get; }
        public abstract RegisterDictionary Registers { get; }
        public abstract ParameterDictionary Parameters { get; }
        public abstract ImmutableList<View> Views { get; }
        public abstract IProductConfig ProductConfig { get; }
        public abstract ParameterManager ParameterManager { get; }
        public abstract IAlarmManager AlarmManager { get; }
        public abstract IDeviceHandling DeviceHandling { get; }
        public abstract ISetupVariantManager SetupVariantManager { get; }
        public abstract ISetupVariantGenerationService SetupVariantGenerationService { get; }

        /// <summary>
        /// Builds the logic features from the features the device reports and publishes them on
        /// the logic device.
        /// </summary>
        public void UpdateFeatures(IEnumerable<IDeviceFeature> features)
        {
            var registry = new FeatureRegistry<ILogicFeature>(CreateLogicFeatures(features ?? Enumerable.Empty<IDeviceFeature>()));
            OnFeaturesUpdated(registry);
            LogicDeviceSubject.ChangeFeatures.OnNext(registry);
        }

        /// <summary>
        /// The logic features of the product keyed by their interface type; none by default.
        /// </summary>
        protected virtual IDictionary<Type, ILogicFeature> CreateLogicFeatures(IEnumerable<IDeviceFeature> features)
        {
            return new Dictionary<Type, ILogicFeature>();
        }

        protected abstract void OnFeaturesUpdated(FeatureRegistry<ILogicFeature> registry);

        public virtual void Dispose()
        {
            DisposableContainer.Dispose();
        }
    }
}
