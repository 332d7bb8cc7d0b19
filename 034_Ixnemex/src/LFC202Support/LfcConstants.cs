using System.Collections.Concurrent;
// using Ixnemex.Best.Channel;
// using Ixnemex.Best.Common.Helpers;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;
using Ixnemex.DataFoundation;

namespace LFC202Support
{
	/// <summary>
	/// Class for constant values used by LFC202, LFC202RX.
	/// </summary>
	internal static class LfcConstants
	{
		/// <summary>
		/// GUID for this extension
		/// </summary>
		internal const string ExtensionGuid = "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5";

		/// <summary>
		/// Feature name is used as a key for the firmware update; changing it breaks any stored
		/// settings or checks that match this exact string.
		/// </summary>
		internal const string FirmwareUpdateFeature = "LFC202FirmwareUpdate";

		/// <summary>
		/// Settings key for allowing single firmware file transfer.
		/// </summary>
		internal const string AllowSingleFirmwareFileTransfer = "AllowSingleFirmwareFileTransfer";

		/// <summary>
		/// Settings section and key of the read-only feature unlock.
		/// </summary>
		internal const string ReadOnlyFeature = "ReadOnlyFeature";
	}
}
