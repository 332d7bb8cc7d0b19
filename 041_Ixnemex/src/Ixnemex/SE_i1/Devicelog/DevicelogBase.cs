/*
 * Sets up the SE-i1 device log so that it reads from the given stream source.
 */
using System;
using System.IO;
using Ixnemex.Datalog;
using Ixnemex.ICP.Devicelog;
using Support;

namespace Ixnemex.SE_i1.Devicelog
{
    public class DeviceLogBase : DeviceLogExtensionPointBase
    {
        /// <summary>
        /// Each instance gets its own new processor factory from the Support project.
        /// </summary>
        public DeviceLogBase(Func<Stream> deviceLogStreamProvider)
            : base(deviceLogStreamProvider, new DeviceLogProcessorFactory())
        {
        }
    }
}
