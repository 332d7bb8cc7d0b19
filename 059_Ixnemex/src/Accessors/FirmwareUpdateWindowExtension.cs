/*
 * Registers the firmware update dialog as a window extension under the "FirmwareUpdate" window id
 * metadata. The window type is resolved from a runtime type handle, no view-model type is
 * supplied, and Name is a plain settable property.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace Accessors;

using global::Ixnemex.Best.Common.Extension;
using global::Ixnemex.Best.Zalmefen.LHV5E7E;
using global::System;
using global::System.ComponentModel.Composition;
using global::System.Runtime.CompilerServices;

[ExportMetadata("WindowId", "FirmwareUpdate")]
[ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
[Export(typeof(IWindowExtensionPoint))]
internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
{
	private string name;

	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	public Type GetWindowType()
	{
		return Type.GetTypeFromHandle(FirmwareUpdateDialogHandleProvider.GetHandle());
	}

	public Type? GetViewModelType()
	{
		return null;
	}
}
