/*
 * Exposes this device family's firmware details to the extension host through a MEF export. It
 * reports one release-note version, no firmware versions and a current version string. It also
 * returns HTML release notes embedded in this assembly.
 */
namespace Ixnemex.Best.Zalmefen.LHV6E
{
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Reflection;

    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Firmware;

    [Export(typeof(IFirmwareInfoExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class FirmwareInfoExtensionPoint : FirmwareInfoExtensionBase, IFirmwareInfoExtensionPoint
    {
        #region Properties

        public IEnumerable<string> ReleaseNoteVersions
        {
            get
            {
                var retVal = new List<string>();
                retVal.Add("2.4.380"); // Must always be last, an empty release note can be hidden to the user if needed.
                return retVal;
            }
        }

        public IEnumerable<string> FirmwareVersions
        {
            get
            {
                return new List<string>();
            }
        }

        public string CurrentFirmwareVersion
        {
            get
            {
                // Same string as the only ReleaseNoteVersions entry.
                return "2.4.380";
            }
        }

        #endregion Properties

        #region Methods

        public Stream GetReleaseNote(string version, string languageExtension)
        {
            // The resource name comes from this type's namespace: version "2.4.380" with
            // languageExtension "_fr" looks up "<namespace>.ReleaseNote_2.4.380_fr.htm".
            var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream($"{this.GetType().Namespace}.ReleaseNote_{version}{languageExtension}.htm");
            // If the localized note is missing or empty, the language-neutral note is used. The
            // result is null when that one is absent too.
            if (stream == null || stream.Length == 0)
            {
                stream = Assembly.GetExecutingAssembly().GetManifestResourceStream($"{this.GetType().Namespace}.ReleaseNote_{version}.htm");
            }

            return stream;
        }

        #endregion Methods
    }
}
