/*
 * Wraps a data foundation resource client with helpers that open streams for firmware, release
 * notes, the device log descriptor and Leloc data. CreateFromInternalResource builds the usual
 * instance, backed by a zip embedded in the package info assembly; CompressorSelection calls it on
 * every load.
 */
using Ixnemex.DataFoundation;
using Ixnemex.DataFoundation.CMRC02;
using System;
using System.IO;
using System.Linq;

namespace Ixnemex.CM_RC_02
{
    public class DataFoundationResource : DataFoundationResourceDecoratorBase
	{
        public DataFoundationResource(IDataFoundationResource client) : base(client)
        {
        }

		public static DataFoundationResource CreateFromInternalResource()
		{
			return new DataFoundationResource(new DataFoundationZippedResource(
										typeof(Cmrc02PackageInfo).Assembly,
										"Ixnemex.CM_RC_02.Resources.DataFoundation.zip",
										new Cmrc02PackageInfo()));
		}

		public Stream FirmwareResourceStream(String version)
		{
			// Takes the first CMRC02 resource whose name contains .bin and requests it by file
			// name only; if there is none, the method returns null.
			var resource = GetResourceNames("CMRC02").FirstOrDefault(i=>i.Contains(".bin"));
			if(resource!=null)
			{
				return this.GetResource(ResourceIdentifier.Firmware, version, null, Path.GetFileName(resource));
			}
			return null;
		}

		public Stream ReleaseNotesResourceStream(String version, String preferredLanguage)
		{
			return this.GetResource(ResourceIdentifier.ReleaseNotes, version, preferredLanguage, "releasenotes.md");
		}


		public Stream DeviceLogResourceStream()
		{
			Stream stream = null;

			// A descriptor file at a fixed local path takes precedence; without it the packaged
			// device log descriptor, version 1.0.0, is used.
			if (File.Exists("E:\\device_files\\Device_Log_Descriptor.xml"))
			{
				stream = new StreamReader("E:\\device_files\\Device_Log_Descriptor.xml").BaseStream;
			}

			if (stream == null)
			{
				stream = this.GetResource(ResourceIdentifier.DeviceLog, "1.0.0");
			}
			return stream;
		}

		public Stream LelocResourceStream()
		{
			return this.GetResource(ResourceIdentifier.Leloc, Constants.LELOC_FILE_NAME);
		}
	}
}
