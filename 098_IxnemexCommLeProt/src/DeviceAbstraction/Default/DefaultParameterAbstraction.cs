/*
 * Keeps parameter values in memory as decoded objects, keyed by parameter Id. SetParameterValue
 * decodes the incoming bytes and stores the result. GetParameterValue encodes the stored value
 * back, using a type-specific pseudo default while the value is still null.
 */
namespace Ixnemex.Comm.LeProt.DeviceAbstraction.Default
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using Ixnemex.Comm.LeProt.Features;

    public class DefaultParameterAbstraction : ILeProtParameterAbstraction
	{
		public DefaultParameterAbstraction(IDictionary<string, LeProtParameterInfo> parameterInfos, Lazy<ImmutableArray<Upload2>> upload2s)
		{
			ParameterInfos = parameterInfos;
			// Each known Id starts out null. Reading an Id that is not in this table throws
			// KeyNotFoundException.
			ParameterValues = parameterInfos.ToDictionary(x => x.Key, x => (object)null);
            Upload2s = upload2s;

            // Set some needed initial parameter values
            this.ParameterValues["Status.StatusState"] = StatusState.Normal;
            this.ParameterValues["Bluetooth.ParamAccess"] = BluetoothParamAccess.Read;
        }

		public IDictionary<string, LeProtParameterInfo> ParameterInfos { get; }

        public Lazy<ImmutableArray<Upload2>> Upload2s { get; }

        public void SetParameterValue(LeProtParameterInfo parameterInfo, byte[] value)
		{
			var val = LeProtParameterSerialization.Deserialize(parameterInfo, value);
			ParameterValues[parameterInfo.Id] = val;
		}

		public byte[] GetParameterValue(LeProtParameterInfo parameterInfo)
		{
			var val = ParameterValues[parameterInfo.Id] ?? LeProtParameterSerialization.PseudoDefault(parameterInfo);
			return LeProtParameterSerialization.Serialize(parameterInfo, val);
		}

		private IDictionary<string, object> ParameterValues { get; }
	}
}
