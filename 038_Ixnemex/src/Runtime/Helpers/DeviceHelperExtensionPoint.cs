/*
 * Provides MEF-created device helpers that talk to the unit over a serial port. GetDeviceHelper
 * builds a new SerialDeviceHelper on each call, and that helper picks its protocol from the port
 * parity. Even parity selects Modbus, with a poll list built from the register map. Any other
 * parity selects LeProt and enables datalog download. GetCommunicationInfos advertises one LeProt
 * setting at 57600 baud, no parity, 8 data bits and one stop bit, so that default takes the LeProt
 * path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using BEST.CTS602.Tellaren_Quick_Menus.Properties;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.IO;
using Ixnemex.Common.Collections;
using GenericLogSpec = Ixnemex.Comm.LeProt.LeProtLogFilterSpec; // the LeProt log filter under its 097 name
namespace Runtime.Helpers;
[Export(typeof(IDeviceHelperExtensionPoint))]
[ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
internal class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
{
	internal class SerialDeviceHelper : DeviceHelper
	{
		private const string ResetAlarmSignal = "Alarm.Reset";

		private const double ResetAlarmValue = 255.0;

		private readonly IDictionary<string, Register> _registers;

		private readonly IViewService _viewService;

		private const string SoftwareType = "Tellaren";

		/// <summary>
		/// Throws ArgumentNullException for null registers or viewService, checked after the base
		/// constructor has run. Throws ArgumentException when the config is not a
		/// TransportConfigCom, which includes a null config.
		/// </summary>
		public SerialDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers, IViewService viewService)
			: base(transportConfig)
		{
			if (registers == null)
			{
				throw new ArgumentNullException("registers");
			}
			_registers = registers;
			if (viewService == null)
			{
				throw new ArgumentNullException("viewService");
			}
			_viewService = viewService;
			TransportConfigCom transportConfigCom = transportConfig as TransportConfigCom;
			if (transportConfigCom == null)
			{
				throw new ArgumentException("The transportConfig is not a serial communication");
			}
			if (transportConfigCom.Parity == Parity.Even)
			{
				base.Communicator = new ModbusSerialCommunicator(transportConfigCom);
				// Uses Modbus device address 30. The poll list is read from _registers, so that
				// field must be assigned before this line.
				ModbusDevice modbusDevice = (ModbusDevice)base.Communicator.CreateDevice(30, GetPollValues());
				// Int and UInt32 registers get explicit codecs, so their Modbus words are decoded
				// and encoded as int and uint.
				modbusDevice.RegisterDataTypeCodec(GetRegisterDataType(DataType.Int), ModbusRegisterValue.DecodeInt, ModbusRegisterValue.EncodeInt);
				modbusDevice.RegisterDataTypeCodec(GetRegisterDataType(DataType.UInt32), ModbusRegisterValue.DecodeUnsignedInt, ModbusRegisterValue.EncodeUInt);
				base.Device = modbusDevice;
				return;
			}
			base.Communicator = LeProtBaseCommunicator.CreateCommunicator(transportConfig);
			// Creates the LeProt device at address 1 with an empty value list, so nothing is
			// registered for polling on this path.
			base.Device = (IDevice)base.Communicator.CreateDevice(1, new ValueInfo[0]);
			base.CanDownloadDatalog = true;
		}

		public override void ConnectDevice(Action<int> progress = null)
		{
			// A null progress action stays null; otherwise it is wrapped as a ProgressCallback.
			// Checker accepts every device.
			base.Device.Connect((progress == null) ? null : new ProgressCallback(delegate(int a)
			{
				progress(a);
			}), Checker);
		}

		private ValueInfo[] GetPollValues()
		{
			// Polls only registers that have an address type and are not strings. Addresses are
			// shifted up by one, so Address 99 becomes 100 and a null address becomes 1. A
			// register count of 2 gives a byte length of 4. Input registers map to Modbus input
			// registers and all others to holding registers. When two entries share an address and
			// register type, Distinct keeps the first one.
			return _registers.Values.Where((Register item) => item.AddressType.HasValue).Where((Register item) => item.DataType != DataType.String).Select(delegate(Register register)
			{
				string id = ((ModelId)register).Id;
				int? address = register.Address;
				int address2 = address.GetValueOrDefault() + 1;
				double scalingFactor = register.ScalingFactor;
				Type registerDataType = GetRegisterDataType(register.DataType);
				int byteLength = register.RegisterCount * 2;
				AddressType? addressType = register.AddressType;
				ModbusRegisterType registerType = (addressType == AddressType.Input) ? ModbusRegisterType.Input : ModbusRegisterType.Holding;
				return new ModbusRegisterInfo(id, address2, scalingFactor, registerDataType, byteLength, registerType);
			}).Distinct(new LambdaEqualityComparer<ModbusRegisterInfo>((ModbusRegisterInfo x, ModbusRegisterInfo y) => x.Address == y.Address && x.RegisterType == y.RegisterType)).Cast<ValueInfo>()
				.ToArray();
		}

		public override void DownloadDatalog(DevicelogFile file, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
		{
			if (progressCallback == null)
			{
				throw new ArgumentNullException("progressCallback");
			}
			// The settings are converted before the base download runs. The LeProtDevice cast
			// below holds only on the LeProt path, which is also the only path that sets
			// CanDownloadDatalog.
			GenericLogSpec logSpec = GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);
			base.DownloadDatalog(file, progressCallback, token, settings);
			LeProtDevice leProtDevice = (LeProtDevice)base.Device;
			MemoryStream memoryStream = new MemoryStream();
			leProtDevice.DownloadDataLog(memoryStream, progressCallback, token, logSpec, true);
			// An empty download adds no sub-stream to the file.
			if (memoryStream.Length > 0)
			{
				file.AddSubStream(memoryStream);
			}
		}

		public override DeviceInformationResult CheckDeviceValid()
		{
			return new DeviceInformationResult(true, "", "");
		}

		private DeviceInformationResult Checker(object o)
		{
			return new DeviceInformationResult(true, "Tellaren", "Tellaren");
		}

		public override bool ResetAllAlarms()
		{
			// Writes 255 to the Alarm.Reset signal and reports success without reading anything
			// back.
			base.Device.WriteValueAsDouble("Alarm.Reset", 255.0);
			return true;
		}

		private static Type GetRegisterDataType(DataType dataType)
		{
			// Enum registers are read as ushort, and any type not listed falls back to short.
			return dataType switch
			{
				DataType.Float => typeof(float), 
				DataType.Int => typeof(int), 
				DataType.UInt32 => typeof(uint), 
				DataType.Int16 => typeof(short), 
				DataType.Enum => typeof(ushort), 
				DataType.String => typeof(string), 
				_ => typeof(short), 
			};
		}
	}

	private readonly IViewService _viewService;

	[ImportingConstructor]
	public DeviceHelperExtensionPoint(IViewService viewService)
	{
		if (viewService == null)
		{
			throw new ArgumentNullException("viewService");
		}
		_viewService = viewService;
	}

	public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
	{
		return new SerialDeviceHelper(transportConfig, registers, _viewService);
	}

	public CommunicationInfo[] GetCommunicationInfos()
	{
		return new List<CommunicationInfo>
		{
			new CommunicationInfo(Resources.CommunicationText, Resources.CommunicationText, CommunicationInfo.ProtocolType.LeProt, (ITransportConfig)new TransportConfigCom(BaudRateType.Baud57600, Parity.None, 8, StopBits.One)
			{
				COMDetectString = Resources.DetectTextPassword
			})
		}.ToArray();
	}

	public string GetWindowId(ITransportConfig transportConfig)
	{
		return null;
	}
}
