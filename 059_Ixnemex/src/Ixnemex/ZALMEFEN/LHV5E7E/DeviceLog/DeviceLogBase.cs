using System.IO;
using Ixnemex.Datalog;

namespace Ixnemex.ZALMEFEN.LHV5E7E.DeviceLog
{
    /// <summary>
    /// Device log extension point of the controller: the log description is the embedded
    /// resource "Ixnemex.ZALMEFEN.LHV5E7E.DeviceLog.DeviceLog.xml" of the plug-in, the records are
    /// handled by the standard processor (alarms set without duration, kept over power cycles).
    /// </summary>
    public class DeviceLogBase : DeviceLogExtensionPointBase
    {
        private const string DescriptionResourceName = "Ixnemex.ZALMEFEN.LHV5E7E.DeviceLog.DeviceLog.xml";

        public DeviceLogBase()
            : base(OpenDescription, new ProcessorFactory())
        {
        }

        private static Stream OpenDescription()
        {
            return typeof(DeviceLogBase).Assembly.GetManifestResourceStream(DescriptionResourceName);
        }

        private sealed class ProcessorFactory : IDeviceLogProcessorFactory
        {
            public IDeviceLogProcessor Processor => new DeviceLogProcessorBase(false, false);
        }
    }
}
