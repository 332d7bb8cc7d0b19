using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
// using Ixnemex.Core.Models.Parameters;
using Ixnemex.Device;
using Ixnemex.Device.DateTime;
using Ixnemex.LFC100;
using Ixnemex.LFC100.Device;

namespace Ixnemex.Best.LFC100
{
	[Export(typeof(IDeviceDateTimeHandling))]
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	public class DateTimeHandlingExtensionPoint : DateTimeHandling
	{
	}
}
