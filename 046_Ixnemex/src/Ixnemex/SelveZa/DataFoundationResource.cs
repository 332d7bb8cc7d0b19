/*
 * Wraps an IDataFoundationResource client and exposes typed stream getters for firmware, release
 * notes, the device log and Leloc resources. CreateFromInternalResource builds the client from a
 * zipped resource inside an assembly. Each getter passes a ResourceIdentifier and a StringTable
 * entry to the inherited GetResource.
 */
using System;
using System.IO;
using AssemblyMetadata;
using Ixnemex.DataFoundation;

namespace Ixnemex.SelveZa
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        private const string PRODUCT_NAME = "SelveZa";

        public DataFoundationResource(IDataFoundationResource client) : base(client)
        {
        }

        public static DataFoundationResource CreateFromInternalResource()
        {
            // The zipped resource is read from the assembly that owns the type behind
            // AssemblyLocator's handle, configured by StringTable.Get(1) and ResourceNames.Value.
            return new DataFoundationResource(new DataFoundationZippedResource(Type.GetTypeFromHandle(AssemblyLocator.GetTypeHandle()).Assembly, StringTable.Get(1), ResourceNames.Value));
        }

        public Stream FirmwareResourceStream(string version)
        {
            return this.GetResource(ResourceIdentifier.FirmwareRelease, version, null, StringTable.Get(68));
        }

        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, StringTable.Get(93));
        }

        public Stream DeviceLogResourceStream()
        {
            return this.GetResource(ResourceIdentifier.DeviceLog, StringTable.Get(118));
        }

        public Stream LelocResourceStream()
        {
            return this.GetResource(ResourceIdentifier.Leloc, StringTable.Get(145));
        }
    }
}
