/*
 * Specialises the base firmware update extension point. The update is available only for a
 * connected project, the update window is located through a string-table window id, and Bluetooth
 * connections are not refused.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Accessors;

using global::System.ComponentModel.Composition;
using global::System.Runtime.CompilerServices;
using global::Ixnemex.Best.Common.Device;
using global::Ixnemex.Best.Common.Extension;
using global::Ixnemex.Best.Common.Models;
using global::Ixnemex.Best.Zalmefen.LHV5E7E.Properties;

[Export(typeof(IFirmwareUpdateExtensionPoint))]
[ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
internal class FirmwareUpdateExtension : FirmwareUpdateExtensionPointBase
{
	public FirmwareUpdateExtension()
	{
	}

	public override bool CanExecute(IProjectContext? projectContext)
	{
		// A missing project context counts as not executable instead of causing a null
		// dereference, so callers may pass null before any project is open.
		if (projectContext == null)
		{
			return false;
		}
		return projectContext.IsConnected;
	}

	public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
	{
		throw new NotImplementedException();
	}

	public override string WindowId => StringTable.GetString(14959);

	public override bool RefuseFirmwareUpdateWhenBtConnection => false;
}
