/*
 * Wraps another parameters feature and translates only the refrigerant type parameter between two
 * id numberings, using the LegacyRefrigerantConverter tables: FromLegacyId on read and ToLegacyId
 * on write. Reads run the decoratee's read first and then rewrite matching values in the returned
 * dictionary. Writes rewrite matching values first and then hand the whole sequence to the
 * decoratee. Parameter infos and loop groupings come straight from the decoratee.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;

namespace Ixnemex.ProductSupport.Icp
{
    public class
        IcpLegacyRefrigerantParameterFeature<TValueInfo> : IDeviceParametersFeature<TValueInfo>
        where TValueInfo : ValueInfo
    {
        /// <summary>
        /// Matched against ValueInfo.Id with ordinal string equality in both reads and writes.
        /// </summary>
        private const string RefirgerantParamId = "Config.RfgType";

        public IcpLegacyRefrigerantParameterFeature(IDeviceParametersFeature<TValueInfo> decoratee)
        {
            // A null decoratee fails at construction with ArgumentNullException rather than on
            // first use.
            Decoratee = decoratee ?? throw new ArgumentNullException(nameof(decoratee));
        }

        protected IDeviceParametersFeature<TValueInfo> Decoratee { get; }

        public IEnumerable<TValueInfo> GetParameterInfos()
            => Decoratee.GetParameterInfos();

        public IEnumerable<IEnumerable<TValueInfo>> LoopParameters(LoopParametersMode mode)
            => Decoratee.LoopParameters(mode);

        public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos)
            => Decoratee.ReadParameters(infos)
                        .Map(dict =>
                                {
                                    // Only entries keyed by the refrigerant id are touched; each
                                    // matching Value is updated in place, so the same dictionary
                                    // instance is returned with its other entries as read.
                                    dict.Where(vi => vi.Key.Id == RefirgerantParamId)
                                        .Iterate(kv =>
                                                {
                                                    // Content that is not a boxed double, including
                                                    // null, gives null here, and the entry is left as
                                                    // read.
                                                    var content = kv.Value.Content as double?;

                                                    if (!content.HasValue)
                                                    {
                                                        return;
                                                    }

                                                    content.Value.Apply(refId =>
                                                            {
                                                                uint? newId;

                                                                // The double is truncated to uint for the lookup, so
                                                                // a read of 7.0 looks up key 7; a missing key gives
                                                                // null and the read value is kept.
                                                                if ((newId = ImmutableDictionary.GetValueOrDefault(LegacyRefrigerantConverter.FromLegacyId, (uint)refId)?.Id) is null)
                                                                {
                                                                    return refId;
                                                                }

                                                                // The lambda's result type is double, so the mapped
                                                                // uint is widened and the content is written back as
                                                                // a boxed double, the form the check above expects.
                                                                return newId.Value;
                                                            })
                                                          .Do(refId => kv.Value.UpdateContent((object)refId));
                                                });

                                    return dict;
                                }
                        );

        /// <summary>
        /// Select is deferred, so the translation runs when the decoratee enumerates the sequence;
        /// the decoratee's write result is what this returns.
        /// </summary>
        public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo, object)> values)
            => OperationDelegate.FromResult(
                                values.Select(v =>
                                      {
                                          if (v.Item1.Id == RefirgerantParamId)
                                          {
                                              // Only boxed double values are translated; the cast
                                              // to int truncates, so 12.9 looks up 12, and a value
                                              // of 0 passes through without a lookup.
                                              if ((int?)(v.Item2 as double?) is int legacyId
                                               && legacyId != 0)
                                              {
                                                  if (!LegacyRefrigerantConverter.ToLegacyId.TryGetValue((uint)legacyId, out uint newId))
                                                  {
                                                      // An id with no legacy mapping is forwarded
                                                      // untranslated, as it was given.
                                                      return v;
                                                  }
                                                  else
                                                  {
                                                      // The replacement is boxed as uint, not double, so
                                                      // the decoratee receives a different value type than
                                                      // the caller gave.
                                                      return (v.Item1, (object)newId);
                                                  }
                                              }
                                          }

                                          return v;
                                      }
                                ))
                            .Bind(vs => Decoratee.WriteParameters(vs));
    }
}
