using Ixnemex.Best.Zalmefen.LHV6;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;

namespace CondensingUnit
{
	/// <summary>
	/// All extension points in this plug-in export the same ExtensionGuid, which ties them to one
	/// controller; keep the value identical across every file.
	/// </summary>
	[ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
	[Export(typeof(global::Ixnemex.Best.Common.Extension.IFirmwareInfoExtensionPoint))]
	internal class FirmwareInfoExtension : global::Ixnemex.Best.Common.Firmware.FirmwareInfoExtensionBaseEx<global::Ixnemex.ZALMEFEN.LHV6.DataFoundationResource>, global::Ixnemex.Best.Common.Extension.IFirmwareInfoExtensionPoint
	{
		/// <summary>
		/// Initializes extension
		/// </summary>
		[ImportingConstructor]
		public FirmwareInfoExtension([Import] global::Ixnemex.Best.Common.Extension.IExtensionManager extensionManager)
			: base(extensionManager, StringTable.GetString(139))
		{ }

		/// <summary>
		/// Gets release note versions
		/// </summary>
		public IEnumerable<string> ReleaseNoteVersions => Resource.Value.ReleaseNotesVersions.OrderByDescending(version => version);

		/// <summary>
		/// Gets firmware versions
		/// </summary>
		public IEnumerable<string> FirmwareVersions => Resource.Value.FirmwareVersions.OrderByDescending(version => version);

		/// <summary>
		/// Gets current firmware version
		/// </summary>
		public string CurrentFirmwareVersion => Resource.Value.CurrentFirmwareVersion;

		/// <summary>
		/// Gets release note file stream for given version and language code
		/// </summary>
		/// <param name="version"></param>
		/// <param name="languageCode"></param>
		/// <returns></returns>
		public global::System.IO.Stream GetReleaseNote(string version, string languageCode)
		{
			// Each call returns a new stream from the resource; the caller must dispose it.
			return Resource.Value.ReleaseNotesResourceStream(version, languageCode);
		}

		/// <summary>
		/// Gets firmware stream for given version
		/// </summary>
		/// <param name="version"></param>
		/// <returns></returns>
		public global::System.IO.Stream FirmwareResourceStream(string version)
		{
			return Resource.Value.FirmwareResourceStream(version);
		}
	}
}
