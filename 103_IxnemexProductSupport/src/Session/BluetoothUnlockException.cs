using System;

namespace Ixnemex.ProductSupport.Session
{
    /// <summary>
    /// Unlocking a device over Bluetooth failed; the message is a text id (e.g. ID_INCORRECT_PINCODE).
    /// </summary>
    public class BluetoothUnlockException : Exception
    {
        public BluetoothUnlockException(string message) : base(message)
        {
        }
    }
}
