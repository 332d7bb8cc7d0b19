/*
 * Exposes a device-log window to the host through MEF. The class is exported under the device-log
 * extension point with extension GUID metadata and takes its display name from the string table.
 * It returns the dialog and view-model types by turning runtime type handles from provider classes
 * into Type objects. A nested loader fetches a resource stream through the extension manager.
 */
using System.ComponentModel.Composition;
using System.IO;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Zalmefen.LHV5E7E;
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using Ixnemex.Datalog;
using Ixnemex.ZALMEFEN.LHV5E7E;
using Ixnemex.ZALMEFEN.LHV5E7E.DeviceLog;

namespace Accessors;

using global::System;
using global::System.ComponentModel.Composition;
using global::System.IO;
using global::System.Runtime.CompilerServices;
using global::Ixnemex.Best.Common.Extension;
using global::Ixnemex.Best.Zalmefen.LHV5E7E;
using global::Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using global::Ixnemex.Datalog;
using global::Ixnemex.ZALMEFEN.LHV5E7E;
using global::Ixnemex.ZALMEFEN.LHV5E7E.DeviceLog;

[ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
[Export(typeof(IDeviceLogExtensionPoint))]
internal class DeviceLogExtension : DeviceLogBase, IWindowExtensionPoint
{
	public string Name => StringTable.GetString(15013);

	public Type GetViewModelType()
	{
		return Type.GetTypeFromHandle(DatalogSearchCriteriaViewModelTypeProvider.GetTypeHandle());
	}

	public Type GetWindowType()
	{
		return Type.GetTypeFromHandle(DatalogSearchCriteriaDialogHandleProvider.GetHandle());
	}

	private sealed class DeviceLogResourceLoader
	{
		public IExtensionManager extensionManager;

		internal Stream GetDeviceLogResourceStream()
		{
			// The preload function is called and its delegate invoked at once, so the stream comes
			// from the resource that this invocation returns, looked up under a string-table key.
			return IExtensionManagerExtensions.AsyncDataFoundationResourcePreloadFunc<DataFoundationResource>(extensionManager, StringTable.GetString(261)).Invoke().DeviceLogResourceStream();
		}
	}
}
