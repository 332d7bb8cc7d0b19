/*
 * Shared context each simulator state receives: the current state, which states replace as
 * telegrams arrive, the send path, the fumogram codec and the device.
 */
using Ixnemex.Comm.LeProt.DeviceAbstraction;
using Ixnemex.Comm.LeProt.Simulator.State;

namespace Ixnemex.Comm.LeProt.Simulator
{
    public interface IStateContext
    {
        IState State { get; set; }

        void Send(byte[] data);

        FumoSlaveProtocol Fumo { get; }

        ILeProtDeviceAbstraction DeviceAbstraction { get; }
    }
}
