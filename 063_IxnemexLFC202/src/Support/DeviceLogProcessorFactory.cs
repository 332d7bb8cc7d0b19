/*
 * Hands out a new TimeStampAdjustingProcessor on every read of Processor.
 */
namespace Support
{
    using Ixnemex.Datalog;

    internal class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
    {
        public IDeviceLogProcessor Processor => new TimeStampAdjustingProcessor();
    }
}
