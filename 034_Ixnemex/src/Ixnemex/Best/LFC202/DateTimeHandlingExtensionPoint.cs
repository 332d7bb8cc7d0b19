/*
 * Exports the inherited date-time handling through MEF as IDeviceDateTimeHandling, tagged with the
 * LFC202 setup ID string.
 */
using System.ComponentModel.Composition;
using LFC202Support;
using Ixnemex.Device.DateTime;

namespace Ixnemex.Best.LFC202
{
    [Export(typeof(IDeviceDateTimeHandling))]
    [ExportMetadata("ExtensionGuid", SetupIds.AsString)] // Important
    public class DateTimeHandlingExtensionPoint : Ixnemex.LFC202.Device.DateTimeHandling
    {
    }
}
