/*
 * Base decorator for a LeProt device that forwards every ILeProtDevice member to the wrapped
 * device. All members except Information are virtual, so a subclass can intercept just the ones it
 * needs.
 */
using System.Collections.Immutable;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt.Features;

namespace Ixnemex.Comm.LeProt.Specialized
{
    public class LeProtDeviceDecoratorBase : DeviceDecoratorBase<LeProtDevice>, ILeProtDevice
    {
        public LeProtDeviceDecoratorBase(LeProtDevice decoratedDevice)
            : base(decoratedDevice)
        {
        }

        public virtual byte Address => Decoratee.Address;

        public virtual LeProtCompatibilityMode CompatibilityMode => Decoratee.CompatibilityMode;

        public virtual SoftFeatures SoftFeatures => Decoratee.SoftFeatures;

        public IImmutableDictionary<int, string> Information => Decoratee.Information;

        /// <summary>
        /// Returns whatever the wrapped device returns, so the caller gets back the inner device
        /// rather than this decorator.
        /// </summary>
        public virtual LeProtDevice AddFeature<TFeature>(TFeature feature) where TFeature : IDeviceFeature
        {
            return Decoratee.AddFeature(feature);
        }

        public virtual void Reset()
        {
            Decoratee.Reset();
        }
    }
}
