/*
 * A device feature that returns operations which switch the device to a given baud rate or to its
 * maximum baud rate.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.LeProt.Features
{
    public interface IBaudRateSwitchingFeature : IDeviceFeature
    {
        OperationDelegate<Nothing> SwitchDeviceToBaudRate(int newBaudRate);

        OperationDelegate<Nothing> SwitchDeviceToMaxBaudRate();
    }
}
