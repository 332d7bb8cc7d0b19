/*
 * Specialises the shared logic-device log feature for this product. It passes this product's fixed
 * guid to the base class, together with every argument it receives, unchanged.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using Ixnemex.Comm.Core.Features;
// using Ixnemex.Comm.Core.Logging; (declared nowhere in the suite)
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Core.Models;
using Ixnemex.ProductSupport.Zalmefen.Lhv5e7e;
using Ixnemex.ProductSupport.Model.Features;

namespace Ixnemex.ProductSupport.Zalmefen.Lhv5e7e
{
	public class LogicLhv5e7eLogFeature : LogicDeviceLogFeature
	{
		/// <summary>
		/// Adds no members of its own, so any change to how logging behaves belongs in the base
		/// class.
		/// </summary>
		public LogicLhv5e7eLogFeature(Func<string> logFileNameFunc,
			IEnumerable<Register> registers,
			IEnumerable<Parameter> parameters,
			IDeviceLogFeature deviceLogFeature,
			IOperationDispatcher dispatcher,
			Ixnemex.Device.DeviceHandling.IDeviceHandling deviceHandling, IObservable<bool> allParametersRead)
			: base(LogicLhv5e7e.ProductGuid, logFileNameFunc, registers, parameters, deviceLogFeature, dispatcher, deviceHandling, allParametersRead) { }
	}
}
