/*
 * Connects the device log to the shared Datalog extension point: DevicelogBase gives the caller's
 * stream provider and this factory to the base class and marks the log as text.
 */
namespace Ixnemex.CM_RC_02.Devicelog
{
    using Ixnemex.Datalog;

    internal class DeviceLogProcessorFactory : IDeviceLogProcessorFactory
    {
        public IDeviceLogProcessor Processor
        {
            get
            {
                // Each read of this property creates a new processor instance.
                return new Ixnemex.ICP.Devicelog.CMRC02DevicelogProcessor();
            }
        }
    }
}

namespace Ixnemex.CM_RC_02.Devicelog
{
    using System;
    using System.IO;
    using Ixnemex.Datalog;

    public class DevicelogBase : DeviceLogExtensionPointBase
    {
        public DevicelogBase(Func<Stream> deviceLogStreamProvider)
            : base(
                deviceLogStreamProvider,
                new DeviceLogProcessorFactory())
        {
            this.DeviceLogType = DeviceLogType.Text;
        }
    }
}
