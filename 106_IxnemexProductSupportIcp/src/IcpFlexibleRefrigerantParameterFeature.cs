/*
 * Wraps another parameters feature and rewrites the refrigerant type value on reads, translating
 * legacy refrigerant ids into current ones through LegacyRefrigerantConverter; listing and writes
 * are forwarded untouched. The change is made in place on the dictionary returned by the wrapped
 * read, before it reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Data;
using Ixnemex.Data.Refrigerant;

namespace Ixnemex.ProductSupport.Icp
{
    public class IcpFlexibleRefrigerantParameterFeature<TValueInfo> : IDeviceParametersFeature<TValueInfo> where TValueInfo : ValueInfo
    {
        private const string RefirgerantParamId = "Config.RfgType";
        
        public IcpFlexibleRefrigerantParameterFeature(IDeviceParametersFeature<TValueInfo> decoratee)
        {
            Decoratee = decoratee ?? throw new ArgumentNullException(nameof(decoratee));
        }
        
        protected IDeviceParametersFeature<TValueInfo> Decoratee { get; }

        public IEnumerable<TValueInfo> GetParameterInfos() => Decoratee.GetParameterInfos();

        public IEnumerable<IEnumerable<TValueInfo>> LoopParameters(LoopParametersMode mode) => Decoratee.LoopParameters(mode);

        public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos)
        {
            // Only entries whose key id is Config.RfgType are changed; all other entries come back
            // as read.
            return Decoratee.ReadParameters(infos).Map(dict =>
            {
                dict.Where(vi => vi.Key.Id == RefirgerantParamId)
                    .Iterate(kv =>
                    {
                        // Content that is not a double, including null, is left as it is.
                        if (!(kv.Value.Content is double refIdAsDouble))
                        {
                            return;
                        }

                        // The double is truncated to uint for the lookup; if the legacy table has
                        // it, the content becomes that refrigerant's Id, otherwise the original
                        // double is kept. For example 5.0 is looked up as 5, and with no entry for
                        // 5 the content stays 5.0. UpdateContent runs in both cases.
                        refIdAsDouble
                            .Apply(x => LegacyRefrigerantConverter.FromLegacyId.GetValueOrDefault((uint)x)?.Id ?? x)
                            .Do(refId => kv.Value.UpdateContent(refId, null));
                    });
                return dict;
            });
        }

        /// <summary>
        /// Writes are not translated back, so the device receives whatever id the caller supplies.
        /// </summary>
        public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo, object)> values)
        {
            return Decoratee.WriteParameters(values);
        }
    }
}
