/*
 * Exports the inherited DateTimeHandling, unchanged, as this product's device date-time handling.
 */
using System.ComponentModel.Composition;
using Ixnemex.Device.DateTime;
using Ixnemex.ICP.Device;

namespace Ixnemex.Best.CM_SW_01
{
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    [Export(typeof(IDeviceDateTimeHandling))]
    public class DateTimeHandlingExtensionPoint : DateTimeHandling
    {
    }

}
