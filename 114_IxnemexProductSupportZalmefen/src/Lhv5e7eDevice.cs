using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Comm.LeProt.Specialized;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Zalmefen;

namespace Ixnemex.ProductSupport.Zalmefen
{
	using Device = Ixnemex.Comm.Core.Device; // not the Ixnemex.Device namespace
	/// <summary>
	/// Wraps a connected LeProt device so the parameter feature gains robust writes and keep-alive
	/// handling, and a Bluetooth unlock feature is offered.
	/// </summary>
	public class Lhv5e7eDevice : LeProtDeviceDecoratorBase
	{
		public Lhv5e7eDevice(LeProtDevice decoratedDevice) : base(decoratedDevice)
		{
		}

		public override IEnumerable<IDeviceFeature> Features
		{
			get
			{
				// First() throws if the wrapped device has no keep-alive feature, so such a device
				// cannot be decorated.
				var keepAliveFeature = Decoratee.Features.OfType<IDeviceKeepAliveFeature>().First();

				// Created once and reused, so repeated reads of Features hand out the same unlock
				// instance.
				_bluetoothUnlockFeature = _bluetoothUnlockFeature ??
				                          new ZalmefenBluetoothUnlockFeature(() =>
					                          _parametersFeature as IDeviceParametersFeature<ValueInfo>);

				// The parameter feature's wrapper is cached, so only one wrapped parameter feature
				// exists however many times Features is read.
				return Decoratee.Features.Select(f =>
				{
					switch (f)
					{
						case IDeviceParametersFeature<LeProtParameterInfo> paramFeature:
							return _parametersFeature ?? (_parametersFeature = new Lhv5e7eParametersFeature(
								       new RobustWriteParameterFeature<LeProtParameterInfo>(paramFeature), keepAliveFeature));

						default:
							return f;
					}
				}).Union(Decoratee.Features.Any(f => f is IBluetoothUnlockFeature)
					? new IBluetoothUnlockFeature[] {}
					: new IBluetoothUnlockFeature[] {_bluetoothUnlockFeature});
			}
		}

		private IDeviceFeature _parametersFeature;
		private IBluetoothUnlockFeature _bluetoothUnlockFeature;

		private class Lhv5e7eParametersFeature : ZalmefenParametersFeature
		{
			public Lhv5e7eParametersFeature(
				IDeviceParametersFeature<LeProtParameterInfo> parameterFeature, IDeviceKeepAliveFeature keepAliveFeature) : base(
				parameterFeature, keepAliveFeature) { }
		}

		/// <summary>
		/// Recognises the unit by the text "CU-ZALMEFEN" at information key 5; non-LeProt devices or
		/// a missing key compare against an empty string and are rejected.
		/// </summary>
		public static bool Accept(IDevice device) => ((device as ILeProtDevice)?.Information ?? ImmutableDictionary<int, string>.Empty).GetValueOrDefault(5, "") == "CU-ZALMEFEN";
	}
}
