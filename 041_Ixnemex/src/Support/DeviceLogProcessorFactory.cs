/*
 * Supplies ICP device log processors to the SE-i1 device log base.
 */
using Ixnemex.Datalog;
using Ixnemex.ICP.Devicelog;

namespace Support
{
    internal class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
    {
        /// <summary>
        /// Each read of this property creates a new processor.
        /// </summary>
        public IDeviceLogProcessor Processor => new IcpDevicelogBase();

        public DeviceLogProcessorFactory()
        {
        }
    }
}
