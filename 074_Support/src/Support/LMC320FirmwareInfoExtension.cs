/*
 * Gives the host the LMC320 firmware catalogue. The release-note and firmware version lists, the
 * current version and the per-version streams are all read from the base class's Resource.Value
 * each time they are accessed. For LePack firmware it supplies default application and hardware
 * ids. It resolves a version number by matching the LePack version string against the release-note
 * versions.
 */
namespace Support;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Firmware;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.LePack;
using Ixnemex.LMC320;
// using Ixnemex.LMC320.Common; (namespace declared nowhere in the suite)
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;

[Export(typeof(IFirmwareInfoExtensionPoint)), ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
internal class LMC320FirmwareInfoExtension : FirmwareInfoExtensionBaseEx<DataFoundationResource>, IFirmwareInfoLePacExtensionPoint
{
    [ImportingConstructor]
    public LMC320FirmwareInfoExtension(IExtensionManager extensionManager)
        : base(extensionManager, ExtensionConstants.Resource)
    {
    }

    #region IFirmwareInfo

    public IEnumerable<string> ReleaseNoteVersions => this.Resource.Value.ReleaseNotesVersions;

    public IEnumerable<string> FirmwareVersions => this.Resource.Value.FirmwareVersions;

    public string CurrentFirmwareVersion => this.Resource.Value.CurrentFirmwareVersion;

    /// <summary>
    /// The version and language extension are passed to the resource unchanged, and it selects the
    /// matching release-note stream.
    /// </summary>
    public Stream GetReleaseNote(string version, string languageExtension)
    {
        return this.Resource.Value.ReleaseNotesResourceStream(version, languageExtension);
    }

    public Stream FirmwareResourceStream(string version)
    {
        return this.Resource.Value.FirmwareResourceStream(version);
    }

    #endregion

    #region IFirmwareInfoLePackExtensionPoint

    public LePackApplicationId DefaultApplicationId => LePackApplicationIdHelper.AllMainApplicationId;

    public LePackHardwareId DefaultHardwareId => LePackHardwareIdHelper.CLM420;

    /// <summary>
    /// lepFileName plays no part in the result; only the release-note versions and the LePack
    /// version string are passed to FirmwareUtility.
    /// </summary>
    public string GetVersionNumber(string lepVersionStr, string lepFileName) => FirmwareUtility.GetVersionNumber(this.ReleaseNoteVersions, lepVersionStr);

    #endregion
}
