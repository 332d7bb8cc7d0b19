namespace Ixnemex.Comm.LeProt.DeviceAbstraction
{
	using System;
	using System.Linq;
    using System.Text;

	public static class LeProtParameterSerialization
	{
		public static object Deserialize(LeProtParameterInfo paramInfo, byte[] data)
		{
            int cnt = 0;
			return paramInfo.Decode(data, ref cnt);
		}

		public static byte[] Serialize(LeProtParameterInfo paramInfo, object value)
		{
			return paramInfo.Encode(value);
		}

		public static object PseudoDefault(this LeProtParameterInfo paramInfo)
		{
			string arrayToString(byte[] data)
			{
				return data.Aggregate(new StringBuilder(), (acc, byt) => acc.AppendFormat("{0:x2}", byt)).ToString();
			}

			switch (paramInfo.DataType)
			{
				case ParameterType.uInt8:
					return (byte)0;
				case ParameterType.Int8:
					return (sbyte)0;
				case ParameterType.uInt16:
					return (ushort)0;
				case ParameterType.Int16:
					return (short)0;
				case ParameterType.uInt32:
					return (uint)0;
				case ParameterType.Int32:
					return (int)0;
				case ParameterType.Float:
					return (float)0;
				case ParameterType.Double:
					return (double)0;
				case ParameterType.uInt64:
					return (ulong)0;
				case ParameterType.Int64:
					return (long)0;
				case ParameterType.ArrayUint8:
					return arrayToString(new byte[paramInfo.Size]);
				case ParameterType.StringUtf8z:
					return string.Empty;
				default:
					throw new ArgumentException($@"No pseudo default for parameter type {paramInfo.DataType}");
			}
		}
	}
}
