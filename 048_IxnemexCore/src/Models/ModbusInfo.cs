// using Ixnemex.Common.Modbus; (namespace declared nowhere in the suite; nothing from it is used)

namespace Ixnemex.Core.Models
{
	/// <summary>
	/// Immutable description of where a value sits in Modbus and how many registers it spans.
	/// </summary>
	public class ModbusInfo
	{
		public ModbusInfo(int? address, AddressType? addressType, double scaling, int registerCount)
		{
			Address = address;
			AddressType = addressType;
			Scaling = scaling;
			RegisterCount = registerCount;
		}

		public int? Address { get; }
		public AddressType? AddressType { get; }
		public double Scaling { get; }
		public int RegisterCount { get; }
	}
}
