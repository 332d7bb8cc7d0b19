using System;
using System.IO;
using Ixnemex.DataFoundation;
using Ixnemex.DataFoundation.SEi1;

namespace Ixnemex.SE_i1
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        /// <inheritdoc />
        public DataFoundationResource(IDataFoundationResource client) : base(client)
        {
        }

        /// <summary>
        /// Constructs data foundation resource from internal resource of plugin
        /// </summary>
        public static DataFoundationResource CreateFromInternalResource()
        {
            // Each call opens the archive embedded in this assembly; the manifest name must match
            // the packaged resource exactly.
            var zippedResource = new DataFoundationZippedResource(typeof(CompressorSelection).Assembly, "Ixnemex.SE-i1.Package.zip", new Sei1PackageInfo());

            return new DataFoundationResource(zippedResource);
        }

        /// <summary>
        /// Returns stream to all firmware resources for provided version
        /// </summary>
        /// <param name="version">Version of firmware to get</param>
        public Stream FirmwareResourceStream(string version)
        {
            // Passes a null language, so firmware is looked up without language preference.
            return this.GetResource(ResourceIdentifier.Firmware, version, null, "Firmware");
        }

        /// <summary>
        /// Returns stream to all releasenotes for provided version
        /// </summary>
        /// <param name="version">Version of release-notes to get</param>
        /// <param name="preferredLanguage">Preferred language code (ISO 639)</param>
        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, "ReleaseNotes");
        }

        /// <summary>
        /// Returns stream to all devicelog(s)
        /// </summary>
        public Stream DeviceLogResourceStream()
        {
            // Null marks "no local file found", so the packaged device log is used as the
            // fallback.
            Stream deviceLogFileStream = null;

            // For now, if we have a local override, that always win.
            if (File.Exists(@"C:\IXNEMEX_DEV\DeviceLog\SES-DeviceLog.json"))
            {
                // The reader is never disposed; only its base stream is returned, and the caller
                // owns and must close it. The file stays open until then.
                StreamReader deviceLogFile = new StreamReader(@"C:\IXNEMEX_DEV\DeviceLog\SES-DeviceLog.json");
                deviceLogFileStream = deviceLogFile.BaseStream;
            }
            
            // No local override found, return from resources.
            if (deviceLogFileStream == null)
            {
                // Reached only when the local file is absent, so a present local file always takes
                // precedence over the packaged one.
                deviceLogFileStream = this.GetResource(ResourceIdentifier.DeviceLog, "DeviceLog");
            }

            return deviceLogFileStream;
        }

        /// <summary>
        /// Returns the plugin LELOC definitions
        /// </summary>
        public Stream LelocResourceStream()
        {
            // Looks up the fixed file name SE-i1.xml in the LELOC resource group.
            return this.GetResource(
                ResourceIdentifier.Lelocs,
                Constants.LELOC_FILE_NAME);
        }
    }
}
