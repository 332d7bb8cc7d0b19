/*
 * Exposes firmware and release-note information for this product through several firmware-info
 * interfaces. The base class is given the known-names resource location and exposes the loaded
 * resource as Resource. The version lists, the current version, the release notes and the firmware
 * streams all read from Resource.Value. The LePack identifiers are fixed values.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Firmware;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.CM_RC_02.Properties;
using Ixnemex.CM_RC_02;
using Ixnemex.LePack;

namespace App.Support
{
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [Export(typeof(IFirmwareInfoExtensionPoint))]
    internal class FirmwareInfoExtension : FirmwareInfoExtensionBaseEx<DataFoundationResource>, IFirmwareInfoLePacExtensionPoint, IFirmwareInfoFWExtensionPoint, IFirmwareInfoExtensionPoint
    {
        #region Constructor

        [ImportingConstructor]
        public FirmwareInfoExtension(IExtensionManager extensionManager)
            : base(extensionManager, Ixnemex.Best.CM_RC_02.Properties.Resources.FirmwareKnownNamesResourceLocation)
        {
        }

        #endregion

        #region Public Properties

        public IEnumerable<string?>? ReleaseNoteVersions => Resource.Value.ReleaseNotesVersions;

        public IEnumerable<string?>? FirmwareVersions => Resource.Value.FirmwareVersions;
        
        public string? CurrentFirmwareVersion => Resource.Value.CurrentFirmwareVersion;

        #endregion

        #region IFirmwareInfoExtensionPoint imlementation

        public Stream? GetReleaseNote(string? version, string? languageExtension) =>
            Resource.Value.ReleaseNotesResourceStream(version, languageExtension);

        #endregion

        #region IFirmwareInfoLePacExtensionPoint implementation

        public Stream? FirmwareResourceStream(string? version) =>
            Resource.Value.FirmwareResourceStream(version);

        /// <summary>
        /// These LePack defaults are constants and are not read from the resource.
        /// </summary>
        public LePackApplicationId DefaultApplicationId => LePackApplicationId.CM451;

        public LePackHardwareId DefaultHardwareId => LePackHardwareId.CM451_CM_NC_01;

        /// <summary>
        /// The file name argument is not used; FirmwareUtility resolves the version against the
        /// release-note version list.
        /// </summary>
        public string? GetVersionNumber(string? lepVersionStr, string? lepFileName) => FirmwareUtility.GetVersionNumber(ReleaseNoteVersions, lepVersionStr);
        #endregion
    }
}
