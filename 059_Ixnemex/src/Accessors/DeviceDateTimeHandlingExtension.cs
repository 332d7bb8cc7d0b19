/*
 * Exports the inherited date and time handling unchanged as an IDeviceDateTimeHandling extension,
 * tagged with the same extension GUID as the other exports here.
 */
namespace Accessors
{
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Zalmefen.LHV5E7E;
    using Ixnemex.ZALMEFEN.LHV5E7E.Device;
    using Ixnemex.Device.DateTime;

    [Export(typeof(IDeviceDateTimeHandling))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    internal class DeviceDateTimeHandlingExtension : DateTimeHandling
    {
    }
}
