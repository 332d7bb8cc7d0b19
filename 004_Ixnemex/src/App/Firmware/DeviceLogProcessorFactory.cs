using Ixnemex.Datalog;

namespace App.Firmware
{
    internal class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
    {
        public IDeviceLogProcessor Processor
        {
            get
            {
                // Each read of Processor returns a new, separate processor instance.
                return new DeviceLogProcessor();
            }
        }
    }
}
