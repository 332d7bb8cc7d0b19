/*
 * Exports the inherited DateTimeHandling behaviour unchanged, through MEF, as this extension's
 * device date and time handler.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Device.DateTime;
using Ixnemex.ZALMEFEN.LHV6.Device;
using System.ComponentModel.Composition;

namespace CondensingUnit
{
    /// <summary>
    /// This ExtensionGuid value is the same one that CondUnitExtension exports.
    /// </summary>
    [Export(typeof(IDeviceDateTimeHandling))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    class DeviceDateTimeHandling : DateTimeHandling
    {
    }
}
