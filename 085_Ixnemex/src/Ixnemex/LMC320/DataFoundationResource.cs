/*
 * Wraps another data-foundation resource source as a decorator and adds typed stream accessors for
 * firmware, release notes, device log and leloc data. CreateFromInternalResource builds the inner
 * source from a zipped resource in this assembly. Each accessor calls GetResource with a fixed
 * resource kind and file extension.
 */
using System.IO;
using System.Reflection;
using Ixnemex.DataFoundation;

namespace Ixnemex.LMC320
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        /// <summary>
        /// The zipped resource's name within this assembly, not a device-log lookup key.
        /// </summary>
        const string devicelog = "LMC_320_IQ";

        public DataFoundationResource(IDataFoundationResource client) : base(client)
        {
        }

        public static DataFoundationResource CreateFromInternalResource()
        {
            var resource = new DataFoundationZippedResource(typeof(DataFoundationResource).GetTypeInfo().Assembly, devicelog, Constants.ProductName);
            return new DataFoundationResource(resource);
        }

        public Stream FirmwareResourceStream(string version) => this.GetResource(ResourceIdentifier.Firmware, version, fileExtension: "iqf");
        /// <summary>
        /// Unlike firmware, release notes also take a preferred language.
        /// </summary>
        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage) => this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, fileExtension: "rtf");
        /// <summary>
        /// Device log and leloc take no version argument.
        /// </summary>
        public Stream DeviceLogResourceStream() => this.GetResource(ResourceIdentifier.DeviceLog, fileExtension: "out");
        public Stream LelocResourceStream() => this.GetResource(ResourceIdentifier.Leloc, fileExtension: "xml");
    }
}
