/*
 * Convenience overloads that turn parameter infos, ids or id/value pairs into calls of the
 * feature's batch WriteParameters and ReadParameters. Ids are looked up in GetParameterInfos by
 * exact string match.
 */
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Comm.Core.Features
{
    public static class DeviceParametersFeatureExtensions
    {
        public static OperationDelegate<IEnumerable<ValueInfo>> WriteParameter<T>(this IDeviceParametersFeature<T> @this, T valueInfo, object value)
            where T : ValueInfo
            => @this.WriteParameters(new[] { ((ValueInfo)valueInfo, value) });

        /// <summary>
        /// First throws InvalidOperationException right away when no parameter has this id, before
        /// any operation is built.
        /// </summary>
        public static OperationDelegate<IEnumerable<ValueInfo>> WriteParameter<T>(this IDeviceParametersFeature<T> @this, string id, object value)
            where T : ValueInfo
            => @this.WriteParameters(new[] { ((ValueInfo)@this.GetParameterInfos().First(info => info.Id.Equals(id)), value) });

        public static OperationDelegate<IEnumerable<ValueInfo>> WriteParameter<T>(this IDeviceParametersFeature<T> @this, (string id, object value) tuple)
            where T : ValueInfo
            => @this.WriteParameters(new[] { ((ValueInfo)@this.GetParameterInfos().First(info => info.Id.Equals(tuple.id)), tuple.value) });

        public static OperationDelegate<IEnumerable<ValueInfo>> WriteParameters<T, U>(this IDeviceParametersFeature<T> @this, IEnumerable<(string Id, U Value)> writeSet)
            where T : ValueInfo
        {
            // ToDictionary throws on duplicate parameter ids. An id missing from the map throws
            // KeyNotFoundException only once WriteParameters enumerates the lazy Select.
            var dict = @this.GetParameterInfos().ToDictionary(key => key.Id, val => val as ValueInfo);

            return @this.WriteParameters(writeSet.Select(tuple => (dict[tuple.Id], (object)tuple.Value)));
        }

        #region read operations

        /// <summary>
        /// Reads a batch of one and picks that info's entry from the resulting dictionary, so the
        /// result must be keyed by the same info object.
        /// </summary>
        public static OperationDelegate<Value> ReadParameter<T>(this IDeviceParametersFeature<T> @this, T valueInfo)
            where T : ValueInfo
            => @this
            .ReadParameters(new[] { valueInfo })
            .Map(dict => dict[valueInfo]);

        /// <summary>
        /// Unlike the write overloads, an unknown id does not throw here; it yields an operation
        /// that fails with a not-found error when it runs.
        /// </summary>
        public static OperationDelegate<Value> ReadParameter<T>(this IDeviceParametersFeature<T> @this, string id)
            where T : ValueInfo
            => @this.GetParameterInfos().FirstOrDefault(valueInfo => valueInfo.Id == id)
            ?.Apply(valueInfo => @this.ReadParameter(valueInfo))
            ?? OperationDelegate.FromError<Value>(new Exception($"Parameter '{id}' not found."));

        #endregion
    }
}
