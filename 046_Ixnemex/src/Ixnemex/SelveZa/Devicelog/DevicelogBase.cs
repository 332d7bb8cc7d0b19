using System;
using System.IO;
using Ixnemex.Datalog;
using AssemblyMetadata;

namespace Ixnemex.SelveZa.Devicelog
{
    /// <summary>
    /// Connects the device log stream to the SelveZa record processors.
    /// </summary>
    public class DevicelogBase : DeviceLogExtensionPointBase
    {
        public DevicelogBase(Func<Stream> deviceLogStreamProvider) : base(deviceLogStreamProvider, new DeviceLogProcessorFactory()) { }
    }
}
