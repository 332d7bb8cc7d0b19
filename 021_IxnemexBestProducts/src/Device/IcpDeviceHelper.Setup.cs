using System.Collections.Generic;
using Ixnemex.Communication;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Models;
using BtTransportConfig = Ixnemex.Communication.TransportConfigBt;

namespace Ixnemex.Best.Products.Device;

/// <summary>
/// The other half of the Icp device helper (written from its callers in 013, 018, 050 and 075): the LeProt
/// communicator and device on the given transport, and when the password unlock is used.
/// </summary>
public partial class IcpDeviceHelper
{
	public IcpDeviceHelper(ITransportConfig transportConfig, bool knowsBluetoothParamAccessRegister, string deviceModel, IDictionary<string, Register> registers, IDictionary<string, Parameter> parameters)
		: base(transportConfig)
	{
		DeviceModel = deviceModel;
		IsPasswordUnlock = knowsBluetoothParamAccessRegister;
		_registers = registers;
		_actualValues = parameters;
		IsFirstConnect = true;
		Communicator = LeProtBaseCommunicator.CreateCommunicator(transportConfig);
		Device = Communicator.CreateDevice(DefaultDeviceAddress);
		CanDownloadDatalog = true;
	}

	/// <summary>
	/// A Bluetooth connection to a unit that offers the parameter access register ("ClassApplication") is unlocked
	/// by writing the pre-connect password to "Control.Password".
	/// </summary>
	public bool UsePasswordUnlock => TransportConfig is BtTransportConfig && ParamAccessParameterInfo != null;
}
