/*
 * Wraps the zipped resource package embedded in this assembly and adds named accessors for
 * firmware, release notes, device log and leloc streams. CreateFromInternalResource builds the
 * decorated client, and each accessor passes a resource kind and file name to the inherited
 * GetResource.
 */
using Ixnemex.DataFoundation;
using Ixnemex.DataFoundation.CMRC01;
using System.IO;

namespace Ixnemex.CM_RC_01
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        public DataFoundationResource(IDataFoundationResource client) : base(client)
        {
        }

        public static DataFoundationResource CreateFromInternalResource()
        {
            return new DataFoundationResource(new DataFoundationZippedResource(typeof(Constants).Assembly, "Ixnemex.CM_RC_01.Resources.Ixnemex.CM_RC_01_DataFoundationResource.zip", new Cmrc01PackageInfo()));
        }

        public Stream FirmwareResourceStream(string version)
        {
            // The version picks the firmware build, and the language argument is passed as null.
            return this.GetResource(ResourceIdentifier.Firmware, version, null, "cm-rc-01.bin");
        }

        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, "Release_history.pdf");
        }

        public Stream DeviceLogResourceStream()
        {
            Stream stream = null;
            // A file with this name in the current working directory takes precedence over the
            // packaged device log.
            if (File.Exists("CM-RC-01_Internal_DeviceLog.short.xml"))
            {
                // Only the reader's underlying stream is returned, and the reader itself is not
                // kept.
                stream = new StreamReader("CM-RC-01_Internal_DeviceLog.short.xml").BaseStream;
            }

            if (stream == null)
            {
                stream = this.GetResource(ResourceIdentifier.DeviceLog, "CMRC010000-01.xml");
            }

            return stream;
        }

        public Stream LelocResourceStream()
        {
            // Same file name as Constants.LELOC_FILE_NAME, written here as a literal.
            return this.GetResource(ResourceIdentifier.Leloc, "CM-RC-01.xml");
        }
    }
}
