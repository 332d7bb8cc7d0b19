/*
 * Exports the inherited DateTimeHandling behaviour unchanged as this product's device date and
 * time handling.
 */
using System.ComponentModel.Composition;
using Ixnemex.ICP.Device;

namespace Ixnemex.Best.CM_RC_02
{
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [Export(typeof(Ixnemex.Device.DateTime.IDeviceDateTimeHandling))]
    public class DateTimeHandlingExtensionPoint : DateTimeHandling
    {
        
    }
}
