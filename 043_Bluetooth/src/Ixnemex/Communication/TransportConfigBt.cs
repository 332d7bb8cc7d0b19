/*
 * Bluetooth transport settings: a device address kept as the port, a display name and BLE flags,
 * with Bluetooth providers registered on first use of the type.
 */
using Bluetooth.Interop;
namespace Ixnemex.Communication
{
	public class TransportConfigBt : TransportConfig
	{
		private string name;

		private bool bleScanning;

		private bool ble;

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public bool BLEScanning
		{
			get
			{
				return bleScanning;
			}
			set
			{
				bleScanning = value;
			}
		}

		public bool BLE
		{
			get
			{
				return ble;
			}
			set
			{
				ble = value;
			}
		}

		/// <summary>
		/// Runs once, before the first instance is built, so creating any config registers both
		/// providers.
		/// </summary>
		static TransportConfigBt()
		{
			TransportFactory.Add(new BluetoothCommunicationProvider());
			LeProt.LeProtBaseCommunicator.Add(new BluetoothCommunicatorProvider());
		}

		public TransportConfigBt(string macAddr, string name = "")
		{
			base.Port = macAddr;
			// Name defaults to empty, so ToString gives an empty string unless a name is supplied.
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
