using Ixnemex.Best.Common.Firmware;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Reflection;
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.VariPack.Firmware
{
    /// <summary>
    ///     an extension point to the modbenchmark, which implements firmware release notes information / base data
    /// </summary>
    [Export(typeof (IFirmwareInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "64D123C1-4034-4AEA-8BC7-6D8DE553F93B")]
    public class FirmwareInfoExtensionPoint : FirmwareInfoExtensionBase, IFirmwareInfoExtensionPoint
    {
        /// <summary>
        /// Both version lists read this value, so changing it also changes the supported firmware
        /// and the first release-note version.
        /// </summary>
        public string CurrentFirmwareVersion
        {
            get { return "2.10.440"; }
        }

        public IEnumerable<string> ReleaseNoteVersions
        {
            get
            {
                // WARNING - the versions added to this list need to be the exact names of the sub-directories in the Firmware directory of this project
                var versions = new List<string>();

                versions.Add(CurrentFirmwareVersion);
                versions.Add("2.10.260");

                return versions;
            }
        }

        /// <summary>
        /// Only the current version counts as supported; older versions appear only in
        /// ReleaseNoteVersions.
        /// </summary>
        public IEnumerable<string> FirmwareVersions
        {
            get { return new List<string>
            {
                CurrentFirmwareVersion
            }; }
        }

        public Stream GetReleaseNote(string version, string languageCode)
        {
            // GetExecutingAssembly returns this plugin's assembly, so release notes come from
            // resources embedded here rather than the host's.
            return GetStreamFromAssemlby(Assembly.GetExecutingAssembly(), version, languageCode);
        }
    }
}
