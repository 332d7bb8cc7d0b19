/*
 * Gives typed access to the RalraFen resources inside the DataFoundation.zip embedded in this
 * assembly by decorating another IDataFoundationResource. CreateFromInternalResource builds the
 * zipped source. Each stream method asks the decorated base for one resource kind under a fixed
 * file name, adding a version and a preferred language only where that kind takes them.
 */
using Ixnemex.DataFoundation;
using System.IO;

namespace Ixnemex.RalraFen
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        private const string ProductName = "RalraFen";

        public DataFoundationResource(IDataFoundationResource client)
            : base(client)
        {
        }

        /// <summary>
        /// Reads the DataFoundation.zip embedded in this assembly under the "Ixnemex.RalraFen"
        /// namespace.
        /// </summary>
        public static DataFoundationResource CreateFromInternalResource()
        {
            return new DataFoundationResource(new DataFoundationZippedResource(typeof(Constants).Assembly, "Ixnemex.RalraFen", "DataFoundation.zip"));
        }

        public Stream FirmwareResourceStream(string version)
        {
            // Firmware is looked up by version alone, so null is passed for the language.
            return this.GetResource(ResourceIdentifier.Firmware, version, null, "mz_001c82_code_ep1.hex");
        }

        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, "ReleaseNotes.txt");
        }

        public Stream DeviceLogResourceStream()
        {
            // The device log and Leloc lookups take neither a version nor a language.
            return this.GetResource(ResourceIdentifier.DeviceLogDecode, "Device.log");
        }

        public Stream LelocResourceStream()
        {
            // Same file name as Constants.LELOC_FILE_NAME.
            return this.GetResource(ResourceIdentifier.KsiDataFile, "RalraFen.xml");
        }
    }
}
