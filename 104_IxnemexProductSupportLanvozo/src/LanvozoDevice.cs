/*
 * Wraps a LeProt device so that its LeProt parameter feature is replaced by a
 * RobustWriteParameterFeature, while all other features pass through unchanged. The wrapper is
 * created on the first read of Features and cached in a field, so later reads reuse it. Accept
 * admits devices whose information entry 5 equals "Lanvozo".
 */
namespace Ixnemex.ProductSupport.Lanvozo
{
    using Ixnemex.Comm.LeProt;
    using Ixnemex.Comm.LeProt.Features;
    using Ixnemex.Comm.LeProt.Specialized;
    using System.Collections.Generic;
    using System.Linq;


    using Ixnemex.ProductSupport.Lanvozo;
    using Ixnemex.Comm.Core;
    using Ixnemex.Comm.Core.Features;
    // using Ixnemex.Comm.Core.Extensions; (declared nowhere in the suite; nothing of it used here)
    using Ixnemex.Comm.LeProt.Features;
    using Ixnemex.Common.Functional;
    using System.Collections.Immutable;
    using Ixnemex.Comm.Core.Operation;
    using Ixnemex.Comm.Core.Data;

    public class LanvozoDevice : LeProtDeviceDecoratorBase
    {
        /// <summary>
        /// Caches the wrapper; after the first read, a different underlying parameter feature would
        /// not be rewrapped.
        /// </summary>
        private IDeviceParametersFeature<ValueInfo> _parametersFeature;

        public LanvozoDevice(LeProtDevice device)
          : base(device)
        {
        }

        /// <summary>
        /// A new list is built on each read, but the parameter entry is the same cached wrapper
        /// each time.
        /// </summary>
        public override IEnumerable<IDeviceFeature> Features =>
            base.Features.Select(f => f switch
            {
                IDeviceParametersFeature<LeProtParameterInfo> p => _parametersFeature ?? (_parametersFeature = new RobustWriteParameterFeature<LeProtParameterInfo>(p)),
                _ => f
            })
            .ToList();

        /// <summary>
        /// Accept device by information product code
        /// </summary>
        public static bool Accept(IDevice device)
        {
            // A non-LeProt device gives null and a missing entry gives "", and neither matches.
            return (device is ILeProtDevice d ? d.Information.GetValueOrDefault(5, "") : null)
                == "Lanvozo";
        }

        /// <summary>
        /// Duplicates the mapping in Features and uses the same cache field.
        /// </summary>
        private IDeviceFeature WrapParametersFeature(IDeviceFeature f)
        {
            return f switch
            {
                IDeviceParametersFeature<LeProtParameterInfo> p => _parametersFeature ?? (_parametersFeature = new RobustWriteParameterFeature<LeProtParameterInfo>(p)),
                _ => f
            };
        }
    }
}
