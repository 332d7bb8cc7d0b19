/*
 * Wraps the master's baud-rate switch for one slave address as a deferred operation, and turns any
 * exception from the switch into an error result so it does not escape.
 */
using System;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.LeProt.Features
{
    public class BaudRateSwitchingFeature : IBaudRateSwitchingFeature
    {
        private readonly LeProtMaster _master;
        private readonly byte _address;

        public BaudRateSwitchingFeature(LeProtMaster master, byte address)
        {
            _master = master ?? throw new ArgumentNullException(nameof(master));
            _address = address;
        }

        public OperationDelegate<Nothing> SwitchDeviceToBaudRate(int newBaudRate)
        {
            // The delegate ignores both of its arguments. The switch runs only when the returned
            // delegate is invoked, not when this method is called.
            return (_, p) =>
            {
                try
                {
                    _master.SwitchSlaveBaudRate(_address, newBaudRate);
                }
                catch (Exception ex)
                {
                    return F.Error(ex);
                }
                return F.Ok(F.Nothing);
            };
        }

        public OperationDelegate<Nothing> SwitchDeviceToMaxBaudRate()
        {
            // Passes a fixed rate of 115200 to the general switch, so both methods share the same
            // error handling.
            return SwitchDeviceToBaudRate(115200);
        }
    }
}
