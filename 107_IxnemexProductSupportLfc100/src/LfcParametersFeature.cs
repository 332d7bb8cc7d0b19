/*
 * Forwards every parameter operation unchanged to a wrapped parameters feature, giving
 * product-specific subclasses a common base that holds the inner feature.
 */
using System.Collections.Generic;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt;

namespace Ixnemex.ProductSupport.Lfc100
{
    class LfcParametersFeature : IDeviceParametersFeature<LeProtParameterInfo>
    {
        protected IDeviceParametersFeature<LeProtParameterInfo> Decoratee { get; }

        public LfcParametersFeature(IDeviceParametersFeature<LeProtParameterInfo> feature)
        {
            // A null feature fails here with a NullReferenceException whose message is the
            // parameter name, rather than on the first forwarded call.
            Decoratee = feature ?? throw new System.NullReferenceException(nameof(feature));
        }

        public IEnumerable<LeProtParameterInfo> GetParameterInfos()
        {
            return Decoratee.GetParameterInfos();
        }

        public IEnumerable<IEnumerable<LeProtParameterInfo>> LoopParameters(LoopParametersMode mode)
        {
            return Decoratee.LoopParameters(mode);
        }

        /// <summary>
        /// The inner feature's delegate is returned as is; no infos or values are changed or
        /// filtered on the way.
        /// </summary>
        public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos)
        {
            return Decoratee.ReadParameters(infos);
        }

        public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo valueInfo, object value)> values)
        {
            return Decoratee.WriteParameters(values);
        }
    }
}
