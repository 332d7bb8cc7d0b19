/*
 * Holds the description and manufacturer text of a Bluetooth radio.
 */
namespace Ixnemex.Communication.BT
{
	public class WMIBTRadio
	{
		public string Description;
		public string Manufacturer;
	}
}
