/*
 * Wraps a data foundation resource client so that product resources can be fetched by kind:
 * firmware and release notes by version, plus device log and Leloc streams.
 * CreateFromInternalResource builds the wrapper over a zipped resource in the assembly found
 * through a type handle, using this product's package info. The other methods pass a resource
 * identifier and a string-table key to the inherited GetResource.
 */
using System;
using System.IO;
using Ixnemex.DataFoundation;

namespace Ixnemex.CM_SW_01
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
    {
        public DataFoundationResource(IDataFoundationResource client)
            : base(client)
        {
        }

        public static DataFoundationResource CreateFromInternalResource()
        {
            return new DataFoundationResource(new DataFoundationZippedResource(Type.GetTypeFromHandle(DataFoundationResourceHandle.GetDataFoundationResourceHandle()).Assembly, ResourceStringTable.ReadString(467), new Ixnemex.DataFoundation.CMSW01.Cmsw01PackageInfo()));
        }

        public Stream FirmwareResourceStream(string version)
        {
            return this.GetResource(ResourceIdentifier.Firmware, version, null, ResourceStringTable.ReadString(534));
        }

        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            return this.GetResource(ResourceIdentifier.ReleaseNotesPdf, version, preferredLanguage, ResourceStringTable.ReadString(559));
        }

        public Stream DeviceLogResourceStream()
        {
            Stream stream = StreamHolder.DefaultStream;
            // A file on disk at the string-table path takes precedence over the packaged log.
            if (File.Exists(ResourceStringTable.ReadString(584)))
            {
                stream = new StreamReader(ResourceStringTable.ReadString(584)).BaseStream;
            }
            // Without that file, the packaged device log is fetched only if DefaultStream is null;
            // a non-null DefaultStream is returned as is.
            if (stream == null)
            {
                stream = this.GetResource(ResourceIdentifier.DeviceLog, ResourceStringTable.ReadString(629));
            }
            return stream;
        }

        public Stream LelocResourceStream()
        {
            return this.GetResource(ResourceIdentifier.Leloc, ResourceStringTable.ReadString(656));
        }
    }
}
