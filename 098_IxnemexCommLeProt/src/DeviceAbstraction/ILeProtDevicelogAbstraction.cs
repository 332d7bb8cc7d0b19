/*
 * Holds log state that must outlive a single telegram: the filter spec and the batch counters.
 */
namespace Ixnemex.Comm.LeProt.DeviceAbstraction
{
    public interface ILeProtDevicelogAbstraction
    {
        LeProtLogFilterSpec LogFilterSpec { get; set; }

        ushort LogBatchCurrent { get; set; }

        ushort LogBatchTotal { get; set; }

    }
}
