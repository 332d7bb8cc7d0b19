/*
 * Wires a parameter list into the parameterized device abstraction, adding a default parameter
 * store and a new file-transfer handler.
 */
namespace Ixnemex.Comm.LeProt.DeviceAbstraction.Default
{
	using System;
	using System.Collections.Generic;
	using System.Collections.Immutable;
	using System.Linq;
    using Ixnemex.Comm.LeProt.Simulator.State;

    public class DefaultDeviceAbstraction : ParameterizedDeviceAbstraction
	{
		/// <summary>
		/// ToDictionary throws on duplicate Ids, and the Upload2 list is built once, thread-safely,
		/// the first time it is read.
		/// </summary>
		public DefaultDeviceAbstraction(IEnumerable<LeProtParameterInfo> parameters, IDictionary<int, string> ixnemexInfo)
			: base(parameters, ixnemexInfo, new DefaultParameterAbstraction(parameters.ToDictionary(p => p.Id), new Lazy<ImmutableArray<Upload2>>(() => FumoStateHelper.GetUpload2s(parameters), true)), new DefaultFileTransferAbstraction())
		{ }
	}
}
