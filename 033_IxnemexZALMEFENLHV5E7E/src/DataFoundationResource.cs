/*
 * Gives typed access to the firmware, release notes, device log and export files in one device
 * package's resource store by decorating another IDataFoundationResource.
 * CreateFromInternalResource builds the usual chain: a zip embedded in this assembly, opened by
 * DataFoundationZippedResource with this package's info, then wrapped here. Each stream method
 * picks a resource identifier and a file name and passes them to the inherited GetResource.
 */
using Ixnemex.DataFoundation;
using Ixnemex.DataFoundation.ZALMEFEN.LHV5E7E;
using System;
using System.IO;
using System.Linq;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        public DataFoundationResource(IDataFoundationResource client)
            : base(client)
        {
        }

        public static DataFoundationResource CreateFromInternalResource()
        {
            return new DataFoundationResource(
                new DataFoundationZippedResource(
                    typeof(DataFoundationResource).Assembly,
                    "IxnemexEngineeringTools_ZALMEFEN_LHV5E7E.zip",
                    new ZALMEFENLHV5E7EPackageInfo()));
        }

        public string FirmwareFileName(string version)
        {
            // For version "2.1" this gives "fw_rcu_2.1.zip", the entry name that
            // FirmwareResourceStream asks for.
            return $"fw_rcu_{version}.zip";
        }

        public Stream FirmwareResourceStream(string version)
        {
            return this.GetResource(ResourceIdentifier.Firmwares, version, null, FirmwareFileName(version));
        }

        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            // Takes the first release-notes name ending in "<version>.pdf" and strips any path
            // from it. With no match, FirstOrDefault yields null, Path.GetFileName(null) returns
            // null, and that null is passed on as the file name.
            var fileName = Path.GetFileName(this.GetResourceNames(ResourceIdentifier.ReleaseNotes)
                .Where(c => c.EndsWith($"{version}.pdf"))
                .FirstOrDefault());
            return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, fileName);
        }

        public Stream DeviceLogResourceStream()
        {
            return this.GetResource(ResourceIdentifier.DeviceLog, "ZALMEFEN.LHV5E7E.asc");
        }

        public Stream LelocResourceStream()
        {
            return this.GetResource(ResourceIdentifier.Leloc, "ZALMEFEN_LHV5E7E_Export.xml");
        }
    }
}
