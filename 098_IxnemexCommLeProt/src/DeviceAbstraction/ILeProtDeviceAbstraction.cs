/*
 * Combines the parameter, baud rate, log and file transfer contracts into one device view, which
 * the simulator states read and write.
 */
using System.Collections.Generic;
using Ixnemex.Comm.Core.Abstraction;

namespace Ixnemex.Comm.LeProt.DeviceAbstraction
{
    public interface ILeProtDeviceAbstraction : IDeviceAbstraction, ILeProtParameterAbstraction, ILeProtBaudRateAbstraction, ILeProtDevicelogAbstraction, ILeProtFileTransferAbstraction
    {
        IDictionary<int, string> IxnemexInfo { get; }

        /// <summary>
        /// Raw log bytes that LogReadState serves in 238-byte batches; null is treated as an empty
        /// log.
        /// </summary>
        byte[] DeviceLog { get; set; }
    }
}
