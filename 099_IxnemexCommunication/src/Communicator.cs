using Ixnemex.Core.Data;

namespace Ixnemex.Communication
{
    /// <summary>
    /// Owns the link to the devices of one transport and creates the devices on it.
    /// </summary>
    public abstract class Communicator
    {
        /// <summary>
        /// Set to make the communicators use a master that does not communicate.
        /// </summary>
        public static bool IsFake { get; set; }

        public abstract bool IsOpen { get; }

        /// <summary>
        /// Read timeout in milliseconds.
        /// </summary>
        public abstract int ResponseTimeout { get; set; }

        public abstract void Open(string port);

        /// <summary>
        /// A communicator overrides Close() or Close(IDevice); each form calls the other.
        /// </summary>
        public virtual void Close() => Close(null);

        /// <summary>
        /// Closes the link after disconnecting the device on it (if still connected).
        /// </summary>
        public virtual void Close(IDevice device)
        {
            if (device != null && device.IsConnected)
            {
                device.Disconnect();
            }
            Close();
        }

        /// <summary>
        /// A communicator overrides the string or the int address form; each form calls the other.
        /// </summary>
        public virtual Device CreateDevice(string address, ValueInfo[] valueInfos) => CreateDevice(int.Parse(address), valueInfos);

        public virtual Device CreateDevice(int address, ValueInfo[] valueInfos) => CreateDevice(address.ToString(), valueInfos);

        public Device CreateDevice(int address) => CreateDevice(address.ToString(), new ValueInfo[0]);
    }
}
