/*
 * Wraps a data foundation resource client so callers get ZALMEFEN LHV6 firmware, release notes,
 * device log and localisation data as streams. The static factory builds the client from a zip
 * embedded in this assembly. Each accessor then asks the inherited GetResource for a resource kind
 * plus a name or version.
 */
namespace Ixnemex.ZALMEFEN.LHV6
{
    using Ixnemex.DataFoundation;
    using Ixnemex.DataFoundation.ZALMEFEN.LHV6;
    using System;
    using System.IO;
    using System.Linq;

    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        public DataFoundationResource(IDataFoundationResource client)
            : base(client)
        {
        }

        public static DataFoundationResource CreateFromInternalResource()
        {
            return new DataFoundationResource(new DataFoundationZippedResource(typeof(Ixnemex.ZALMEFEN.LHV6.DataFoundationResource).Assembly, "Ixnemex.ZALMEFEN.LHV6.DataFoundation.zip", new ZALMEFENLHV6PackageInfo()));
        }

        public string FirmwareFileName(string version)
        {
            // Example: version "1.2" gives "Firmware_1.2.bhx".
            return string.Format("{0}_{1}{2}", "Firmware", version, ".bhx");
        }

        public Stream FirmwareResourceStream(string version)
        {
            return this.GetResource(ResourceIdentifier.Firmware, version, null, this.FirmwareFileName(version));
        }

        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            var actualVersion = version;
            // The first release-note name ending in the version followed by ".rtf" is chosen. If
            // none matches, foundReleaseNote is null, Path.GetFileName passes that null on, and
            // GetResource receives a null name.
            var foundReleaseNote = this.GetResourceNames(ResourceIdentifier.ReleaseNote)
                .Where(name => name.EndsWith(string.Format("{0}{1}", version, ".rtf"))).FirstOrDefault();
            return this.GetResource(ResourceIdentifier.ReleaseNote, actualVersion, preferredLanguage, Path.GetFileName(foundReleaseNote));
        }

        public Stream DeviceLogResourceStream()
        {
            return this.GetResource(ResourceIdentifier.DeviceMetaData, "DeviceLog");
        }

        public Stream LelocResourceStream()
        {
            return this.GetResource(ResourceIdentifier.Localization, "le_loca");
        }
    }
}
