/*
 * Registers a device-log extension point that pairs the LFC100 device-log resource stream with a
 * factory for compressor log processors.
 */
using Ixnemex.Datalog;
using Ixnemex.DataFoundation;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.LFC.Devicelog;
using Ixnemex.Common.Functional;
using Support;

namespace Ixnemex.LFC100.DeviceLog
{
	public class DeviceLogBase : DeviceLogExtensionPointBase
	{
		public DeviceLogBase()
			: base(Lfc100DataFoundation.DeviceLogResourceStream, new CompressorLogProcessorFactory())
		{
		}
	}
}
