using Ixnemex.Communication;
using Ixnemex.Communication.LeProt;
using static Ixnemex.Communication.Device;

namespace Ixnemex.Best.LFC201
{
    /// <summary>
    /// The other half of the LFC201 device helper (written from the half in the source): the LeProt communicator and
    /// device it sets up, and the older helper's names for its device ("Comm") and its calls.
    /// </summary>
    public partial class LFC201DeviceHelper
    {
        private IDevice Comm => Device;

        private void ConfigLeProtDevice(ITransportConfig transportConfig, int fallbackBaudRate)
        {
            Communicator = LeProtBaseCommunicator.CreateCommunicator(transportConfig, fallbackBaudRate);
        }

        /// <summary>
        /// One LFC201 on the link, at the default device address; the model name is checked at connect.
        /// </summary>
        private void ConfigDevice(string deviceModel, string password, ITransportConfig transportConfig)
        {
            Device = Communicator.CreateDevice(DefaultDeviceAddress);
            CanDownloadDatalog = true;
        }

        /// <summary>
        /// The older helper's set-up of the unit's register table; this version's LeProt device reads the table
        /// from the unit at connect, so nothing is left to set up.
        /// </summary>
        private void ConfigKDRU()
        {
        }

        private void ConfigLeProt(LeProtCompatibilityMode compatibilityMode)
        {
            ((LeProtDevice)Device).CompatibilityMode = compatibilityMode;
        }

        private bool HasRegister(string id)
        {
            return Device.CheckValueInfoExist(id);
        }
    }

    /// <summary>
    /// The older device calls the helper makes, on this version's device.
    /// </summary>
    internal static class LFC201DeviceCalls
    {
        internal static void ConnectDevice(this IDevice device, ProgressCallback progressCallback, DeviceInformationCheckCallback check)
        {
            device.Connect(progressCallback, check);
        }

        internal static void WriteRegister(this IDevice device, string id, double value)
        {
            device.WriteValue(id, value);
        }
    }
}
