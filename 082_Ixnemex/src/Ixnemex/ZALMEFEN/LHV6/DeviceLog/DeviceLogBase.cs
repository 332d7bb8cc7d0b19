/*
 * Binds the device-log extension point to this assembly's processor factory, passing the stream
 * provider through and handing the context registry to the factory.
 */
using AssemblyMetadata;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using System;
using System.IO;

namespace Ixnemex.ZALMEFEN.LHV6.DeviceLog
{
    public class DeviceLogBase : DeviceLogExtensionPointBase
    {
        public DeviceLogBase(Func<Stream> deviceLogStreamProvider, IContextRegistry contextRegistry)
            : base(deviceLogStreamProvider, new DeviceLogProcessorFactory(contextRegistry)) 
        {
        }
    }
}
