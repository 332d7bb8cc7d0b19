/*
 * Decorates an IDataFoundationResource and adds typed accessors that each call GetResource for one
 * kind of stream: firmware and release notes by version, plus the device log and the Leloc
 * resource. CreateFromInternalResource builds an instance over a zipped resource in this assembly.
 */
using Ixnemex.DataFoundation;
using System.IO;

namespace Ixnemex.LMC310
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        /// <summary>
        /// Spelled with an underscore, unlike Constants.ProductName.
        /// </summary>
        private const string ProductName = "LMC_310";

        public DataFoundationResource(IDataFoundationResource client) : base(client)
        { }

        public static DataFoundationResource CreateFromInternalResource()
        {
            // The zipped resource is read from the assembly that declares this class, using the
            // product name and the given file name.
            return new DataFoundationResource(new DataFoundationZippedResource(typeof(DataFoundationResource).Assembly, ProductName, "310.lodgencc"));
        }

        public Stream FirmwareResourceStream(string version)
        {
            return this.GetResource(ResourceIdentifier.Firmware, version);
        }

        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            // The preferred language is passed to GetResource together with the version.
            return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage);
        }

        public Stream DeviceLogResourceStream()
        {
            // Device log and Leloc streams take no version, unlike firmware and release notes.
            return this.GetResource(ResourceIdentifier.Devicelog);
        }

        public Stream LelocResourceStream()
        {
            return this.GetResource(ResourceIdentifier.Leloc);
        }
    }
}
