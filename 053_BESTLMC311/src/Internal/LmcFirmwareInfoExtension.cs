/*
 * Describes the device firmware to the host. No release notes or firmware versions are listed, and
 * no release note or firmware stream is supplied. The current version comes from
 * Versions.GetVersion(1), and LePack files default to a fixed application id and hardware id.
 */
using System.ComponentModel.Composition;
using System.IO;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Firmware;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.LePack;

namespace BEST.LMC311.Internal
{
    [Export(typeof(IFirmwareInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    internal class LmcFirmwareInfoExtension : FirmwareInfoExtensionBase, IFirmwareInfoLePacExtensionPoint
    {
        [ImportingConstructor]
        public LmcFirmwareInfoExtension(IExtensionManager extensionManager)
        {
        }

        /// <summary>
        /// Each read returns a new empty list.
        /// </summary>
        public IEnumerable<string> ReleaseNoteVersions => new List<string>();

        public IEnumerable<string> FirmwareVersions => new List<string>();

        public string CurrentFirmwareVersion => Versions.GetVersion(1);

        public Stream? GetReleaseNote(string version, string languageExtension)
        {
            return null;
        }

        public Stream? FirmwareResourceStream(string version)
        {
            return null;
        }

        public LePackApplicationId DefaultApplicationId => LePackApplicationId.Lmc311Lkd;

        public LePackHardwareId DefaultHardwareId => LePackHardwareId.Hardware1;

        /// <summary>
        /// The version is looked up through FirmwareUtility in ReleaseNoteVersions, which is always
        /// empty here.
        /// </summary>
        public string? GetVersionNumber(string lepVersionStr, string lepFileName)
        {
            return FirmwareUtility.GetVersionNumber(this.ReleaseNoteVersions, lepVersionStr);
        }
    }
}
