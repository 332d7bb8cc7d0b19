/*
 * Builds a device log from a stream factory supplied by the caller, paired with a new
 * DeviceLogProcessorFactory.
 */
namespace Ixnemex.LFC202.DeviceLog
{
    using System;
    using System.IO;

    using Datalog;
    using Support;

    public class DeviceLogBase : DeviceLogExtensionPointBase
    {
        public DeviceLogBase(Func<Stream> deviceLogStreamProvider)
            : base(deviceLogStreamProvider, new DeviceLogProcessorFactory())
        {
        }
    }
}
