/*
 * Registers the shared DateTimeHandling behaviour unchanged as this device's date and time
 * handling export.
 */
using System.ComponentModel.Composition;
using Ixnemex.Device.DateTime;
using Ixnemex.ICP.Device;

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(IDeviceDateTimeHandling))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class DateTimeHandlingExtensionPoint : DateTimeHandling
    {
    }
}
