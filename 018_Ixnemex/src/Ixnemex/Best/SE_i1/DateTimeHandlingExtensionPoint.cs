using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Device.DateTime;
using Ixnemex.ICP.Device;

namespace Ixnemex.Best.SE_i1
{
    /// <summary>
    /// Extension point for date and time handling the device.
    /// </summary>
    [Export(typeof(IDeviceDateTimeHandling))]
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    public class DateTimeHandlingExtensionPoint : DateTimeHandling
    {
    }
}
