/*
 * Declares the single call through which the device's baud rate is changed.
 */
namespace Ixnemex.Comm.LeProt.DeviceAbstraction
{
    public interface ILeProtBaudRateAbstraction
    {
        void ChangeBaud(int baudRate);
    }
}
