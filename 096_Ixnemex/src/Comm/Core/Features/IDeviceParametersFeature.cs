using System.Collections.Generic;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.Comm.Core.Features
{
    /// <summary>
    /// Controls whether LoopParameters yields batches endlessly or passes through them only once.
    /// </summary>
    public enum LoopParametersMode
    {
        /// <summary>
        /// Loop in an infinite circle through the available parameters, it is assumed that the
        /// user of this will simply break the loop if required.
        /// </summary>
        InfiniteSequence,

        /// <summary>
        /// Loop one time through the available parameters.
        /// </summary>
        OnlyOnce
    }

    /// <summary>
    /// Represents a device that support parameters, that is data which can be
    /// written and read from the device synchronously.
    /// </summary>
    public interface IDeviceParametersFeature<out TValueInfo> : IDeviceFeature
        where TValueInfo : ValueInfo
    {
        /// <summary>
        /// Get the list of possible parameters that the device supports.
        /// </summary>
        IEnumerable<TValueInfo> GetParameterInfos();

        /// <summary>
        /// Provides an sequence of parameter info batches which constantly loops.
        /// </summary>
        IEnumerable<IEnumerable<TValueInfo>> LoopParameters(LoopParametersMode loopingMode = LoopParametersMode.InfiniteSequence);

        /// <summary>
        /// Reads the parameters from the device.
        /// </summary>
        /// <param name="infos">The infos representing the parameters to read.</param>
        /// <returns>The completed operation delegate.</returns>
        OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos);

        /// <summary>
        /// Write a batch of parameters to the device.
        /// </summary>
        /// <param name="values">The parameter tuples, with content to set.</param>
        /// <returns>A delegate, which when completed has written the parameters.</returns>
        OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo valueInfo, object value)> values);
    }
}
