/*
 * Exposes the CM-RC-01 firmware and release note data held in the data foundation resource.
 * Version lists and the current version come from casting the loaded resource to its decorator
 * base, while streams are requested from the resource directly. Version numbers are resolved
 * against the release note versions.
 */
namespace Ixnemex.Best.CM_RC_01;

// using Ixnemex.Best.CM_RC_01.Properties; (namespace declared nowhere in the suite)
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Firmware;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.CM_RC_01;
// using Ixnemex.CM_RC_01.Resources; (namespace declared nowhere in the suite)
using Ixnemex.DataFoundation;
using Ixnemex.LePack;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;

[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
[Export(typeof(IFirmwareInfoExtensionPoint))]
internal class FirmwareInfoExtension : FirmwareInfoExtensionBaseEx<DataFoundationResource>, IFirmwareInfoLePacExtensionPoint, IFirmwareInfoFWExtensionPoint, IFirmwareInfoExtensionPoint
{
    [ImportingConstructor]
    public FirmwareInfoExtension(IExtensionManager extensionManager)
        : base(extensionManager, GUIDs.DataFoundation)
    {
    }

    /// <summary>
    /// The cast throws InvalidCastException if the loaded resource is not a
    /// DataFoundationResourceDecoratorBase; the next two properties depend on the same cast.
    /// </summary>
    public IEnumerable<string> ReleaseNoteVersions => ((DataFoundationResourceDecoratorBase)this.Resource.Value).ReleaseNotesVersions;

    public IEnumerable<string> FirmwareVersions => ((DataFoundationResourceDecoratorBase)this.Resource.Value).FirmwareVersions;

    public string CurrentFirmwareVersion => ((DataFoundationResourceDecoratorBase)this.Resource.Value).CurrentFirmwareVersion;

    public Stream GetReleaseNote(string version, string languageExtension) => this.Resource.Value.ReleaseNotesResourceStream(version, languageExtension);

    public Stream FirmwareResourceStream(string version) => this.Resource.Value.FirmwareResourceStream(version);

    /// <summary>
    /// CM_RC_01 is the default application id, and no hardware id is set by default.
    /// </summary>
    public LePackApplicationId DefaultApplicationId => LePackApplicationId.CM_RC_01;

    public LePackHardwareId DefaultHardwareId => LePackHardwareId.None;

    public string GetVersionNumber(string lepVersionStr, string lepFileName) => FirmwareUtility.GetVersionNumber(this.ReleaseNoteVersions, lepVersionStr);
}
