/*
 * Supplies this device's log processor; each read of Processor creates a new DeviceLogProcessor.
 */
using Ixnemex.Datalog;

namespace Ixnemex.Best.LFC201
{
    internal class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
    {
        public IDeviceLogProcessor Processor
        {
            get
            {
                return new DeviceLogProcessor();
            }
        }
    }
}
