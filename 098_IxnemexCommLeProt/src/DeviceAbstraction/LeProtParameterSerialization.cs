/*
 * Thin wrappers over a parameter info's own Decode and Encode, plus a zero-like fallback value for
 * each parameter data type.
 */
namespace Ixnemex.Comm.LeProt.DeviceAbstraction
{
	using System;
	using System.Linq;
    using System.Text;

	public static class LeProtParameterSerialization
	{
		public static object Deserialize(LeProtParameterInfo paramInfo, byte[] data)
		{
            // Decoding always starts at byte 0, and how far the decoder advanced is thrown away.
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
				// Each byte becomes two lowercase hex digits, e.g. { 0x0a, 0xff } gives "0aff".
				return data.Aggregate(new StringBuilder(), (acc, byt) => acc.AppendFormat("{0:x2}", byt)).ToString();
			}

			switch (paramInfo.DataType)
			{
				case ParameterType.UChar:
					return (byte)0;
				case ParameterType.Char:
					return (sbyte)0;
				case ParameterType.UShort:
					return (ushort)0;
				case ParameterType.Short:
					return (short)0;
				case ParameterType.UInt:
					return (uint)0;
				case ParameterType.Int:
					return (int)0;
				case ParameterType.Float32:
					return (float)0;
				case ParameterType.Float64:
					return (double)0;
				case ParameterType.ULong64:
					return (ulong)0;
				case ParameterType.Long64:
					return (long)0;
				case ParameterType.Binary:
					// Binary defaults to a hex string of Size zero bytes rather than a byte array,
					// e.g. Size 3 gives "000000". Types not listed throw ArgumentException.
					return arrayToString(new byte[paramInfo.Size]);
				case ParameterType.String:
					return string.Empty;
				default:
					throw new ArgumentException($@"No pseudo default for parameter type {paramInfo.DataType}");
			}
		}
	}
}
