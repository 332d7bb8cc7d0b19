/*
 * Wraps a data foundation resource client and fetches firmware, release notes, device log and
 * LeLoc streams for this product. CreateFromInternalResource builds the client over a zipped
 * resource in the assembly that holds AssemblyInfoAttribute. Each accessor then calls the
 * inherited GetResource with a resource kind and a key.
 */
using System.IO;
using Ixnemex.DataFoundation;

namespace Ixnemex.LMC320DALROTIX
{
  /// <summary>
  /// Provides access to files that are common for firmware update information,
  /// like firmware applications, device logs (LML) and product catalogs (LeLocs).
  /// </summary>
  public class DataFoundationResource : DataFoundationResourceDecoratorBase
  {
    /// <summary>
    /// Key passed for the firmware, release notes and LeLoc lookups; the device log lookup uses its
    /// own key instead.
    /// </summary>
    private const string Firmware320Id = "LMC_320_SMART";

    public DataFoundationResource(IDataFoundationResource client) : base(client)
    {
    }

    public static DataFoundationResource CreateFromInternalResource()
    {
      return new DataFoundationResource(
          new DataFoundationZippedResource(typeof(Ixnemex.LMC320DALROTIX.DeviceLog.AssemblyInfoAttribute).Assembly,
              Firmware320Id,
              Constants.ExtensionGuid));
    }

    public Stream FirmwareResourceStream(string version)
    {
      return this.GetResource(ResourceIdentifier.Firmware, version, null, Firmware320Id);
    }

    public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
    {
      return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, Firmware320Id);
    }

    public Stream DeviceLogResourceStream()
    {
      return this.GetResource(ResourceIdentifier.DeviceLog, "LMC320");
    }

    public Stream LelocResourceStream()
    {
      return this.GetResource(ResourceIdentifier.Leloc, Firmware320Id);
    }
  }
}
