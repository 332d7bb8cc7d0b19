/*
 * Reports firmware details for this product without supplying any firmware files. The version and
 * release note lists are empty, both streams are null, and the current version comes from the
 * product information. Version numbers for LePack files are resolved against that empty release
 * note list.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

using System.IO;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Firmware;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.LePack;

namespace LanvozoExtensions
{
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IFirmwareInfoExtensionPoint))]
    class FirmwareInfoExtensionPoint : FirmwareInfoExtensionBase, IFirmwareInfoLePacExtensionPoint
    {
        [ImportingConstructor]
        public FirmwareInfoExtensionPoint(IExtensionManager extensionManager)
        {
        }

        #region Implementation of IFirmwareInfoExtensionPoint

        public IEnumerable<string> ReleaseNoteVersions
        {
            // Each read returns a new empty list, so callers cannot share or change state through
            // it.
            get { return new List<string>(); }
        }

        public IEnumerable<string> FirmwareVersions
        {
            get { return new List<string>(); }
        }

        public string CurrentFirmwareVersion
        {
            get { return Ixnemex.Best.Lanvozo.Products.ProductInformation.SoftwareVersion; }
        }

        public Stream GetReleaseNote(string version, string languageExtension)
        {
            return null;
        }

        public Stream FirmwareResourceStream(string version)
        {
            return null;
        }

        #endregion

        #region Implementation of IFirmwareInfoLePacExtensionPoint

        /// <summary>
        /// The LePack defaults are the Prog application id together with the all-hardware id.
        /// </summary>
        public LePackApplicationId DefaultApplicationId => LePackApplicationId.Prog;
        public LePackHardwareId DefaultHardwareId => LePackHardwareId.AllHardware;
        public string GetVersionNumber(string lepVersionStr, string lepFileName)
        {
            return FirmwareUtility.GetVersionNumber(ReleaseNoteVersions, lepVersionStr);
        }
        #endregion
    }
}
