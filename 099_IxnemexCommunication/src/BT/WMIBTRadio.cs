namespace Ixnemex.Communication.BT
{
    /// <summary>
    /// From WMI enumerated Bluetooth radio
    /// </summary>
    public class WMIBTRadio
    {
        /// <summary>
        /// Filled from the Description and Manufacturer of a BTHUSB Win32_PnPEntity.
        /// </summary>
        public string Description;
        public string Manufacturer;
    }
}
