/*
 * Registers the LFC100 product's MEF exports, all under the same extension GUID: documentation,
 * device handling, firmware info and firmware update, the firmware update and device log windows,
 * and the alarm manager. FirmwareInfoExtensionPoint loads firmware data lazily and shares the same
 * Lazy with the mapping library. Lfc100FirmwareUpdateExtensionPoint fetches that data through the
 * extension manager and hands it to Lfc100DeviceUpdate, which wires a DeviceUpdater to it. Small
 * static helpers at the end reset nullable values, create arrays, return type handles, hash
 * strings and hold process-wide static values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Extensions;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.LFC.DeviceUpdate;
using Ixnemex.Best.LFC100.ViewModel;
using Ixnemex.Common.Functional;
using Ixnemex.Communication;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Documentation;
using Ixnemex.LFC.Alarms;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Ixnemex.LFC100;
using Ixnemex.LFC100.DeviceUpdate;
using Ixnemex.LFC100.Mapping;
using Ixnemex.Mapping.Mapping;
namespace Extensions
{
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	[Export(typeof(IDocumentationExtensionPoint))]
	internal class DocumentationExtensionPoint : IDocumentationExtensionPoint
	{
		private IDocumentationProvider _documentationProvider;

		[ImportingConstructor]
		public DocumentationExtensionPoint(IDocumentationProvider docProvider)
		{
			_documentationProvider = docProvider;
		}

		public IDocumentation GetDocumentation()
		{
			// The product key comes from StringDecoder. AlarmExtensionPoint passes the same
			// decoded id, so both look up the same product name.
			return _documentationProvider.GetProductDocumentation(StringDecoder.GetString(10351));
		}
	}
}
namespace Ixnemex.Best.LFC100.Device
{
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	[Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
	public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
	{
		/// <inheritdoc />
		public IDeviceHandling Create(IContextRegistry contextRegistry)
		{
			// Each call builds a new handler bound to the given registry. No instance is cached or
			// shared between registries.
			return new Lfc100DeviceHandling(contextRegistry);
		}
	}
}
namespace Extensions
{
	internal class Lfc100DeviceHandling : Ixnemex.LFC100.Device.DeviceHandling
	{
		public Lfc100DeviceHandling(IContextRegistry contextRegistry)
			: base(contextRegistry)
		{
		}
	}
}
namespace Ixnemex.Best.LFC100.DeviceUpdate
{
	public class Lfc100DeviceUpdate : LfcDeviceUpdate
	{
		private readonly string _compressorVariantNo;

		private string CompressorVariantNo => _compressorVariantNo;

		/// <summary>
		/// An empty string is the fallback when no variant number applies.
		/// </summary>
		protected override string DefaultCompressorVariantNo => string.Empty;

		public Lfc100DeviceUpdate(IDeviceManager deviceManager, LFCFirmwareData firmwareData, string compressorName, string compressorVariantNo, string compressorSerialNo, int? coldPlateValveType, IProgress<ProgressInfo> progressHandler, IDeviceUpdateUserInteraction userInteraction, string languageCode, string envelopeName, bool skipFirmwareUpdate)
			: base(deviceManager, compressorName, compressorVariantNo, compressorSerialNo, coldPlateValveType, userInteraction, languageCode, envelopeName, skipFirmwareUpdate)
		{
			_compressorVariantNo = compressorVariantNo;
			// The firmware data is cast to LFC100FirmwareData, so any other LFCFirmwareData
			// subtype throws InvalidCastException here.
			LFC100DeviceUpdateInfo updateInfo = new LFC100DeviceUpdateInfo((LFC100FirmwareData)firmwareData, _comm, languageCode);
			_updater = new DeviceUpdater(languageCode, progressHandler, updateInfo, userInteraction, new LFCProductBinFileHeaderFactory(), _comm);
			// This runs after the updater is built, so progress from the update info is routed
			// back through this object.
			updateInfo.ProgressHandler = this;
			// The lambda reads _updater on every call, so the firmware data always sees the
			// updater's current list of versions rather than a copy taken here.
			firmwareData.GetExistingFirmwareVersionsFunc = () => _updater.ExistingFirmwareVersions;
		}
	}
}
namespace Extensions
{
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	[Export(typeof(IFirmwareInfoExtensionPoint))]
	internal class FirmwareInfoExtensionPoint : LfcFirmwareInfoExtensionPoint
	{
		/// <summary>
		/// Both Lazy fields are built thread-safe (true), so concurrent first access runs each
		/// factory once.
		/// </summary>
		private readonly Lazy<LFCFirmwareData> _firmwareData;

		private readonly Lazy<LFCSystemInfo> _systemInfo;

		public override Lazy<LFCFirmwareData> LFCFirmwareData => _firmwareData;

		public override Lazy<LFCSystemInfo> LFCSystemInfo => _systemInfo;

		public FirmwareInfoExtensionPoint()
		{
			// FirmwareDataPath is read only when the Lazy is first evaluated, not in the
			// constructor.
			_firmwareData = new Lazy<LFCFirmwareData>(() => new LFC100FirmwareData(F.Some(base.FirmwareDataPath.Value), FirmwareVersionsProviderHolder.Value), true);
			// This hands the mapping library the Lazy itself, not its value. Loading is not forced
			// here, and both sides share the single firmware data instance.
			LFC100_MappingLibrary.LFCFirmwareData = LFCFirmwareData;
			// Reading SystemInfo forces the firmware data to load first.
			_systemInfo = new Lazy<LFCSystemInfo>(() => LFCFirmwareData.Value.SystemInfo, true);
		}

		protected override bool UnpackFirmwareData(string destinationDirectory)
		{
			return ProductConfig.UnpackFirmwareData(destinationDirectory);
		}
	}
}
namespace Ixnemex.Best.LFC100.DeviceUpdate
{
	[Export(typeof(IFirmwareUpdateExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	public class Lfc100FirmwareUpdateExtensionPoint : LfcFirmwareUpdateExtensionPoint
	{
		protected override LfcDeviceUpdate CreateDeviceUpdateObject(IExtensionManager extensionManager, IProjectContext projectContext, string compressorName, string compressorSerialNo, string compressorVariantNo, int? coldPlateValveType, IProgress<ProgressInfo> progressHandler, IDeviceUpdateUserInteraction userInteraction, string languageCode, string envelopeName, bool skipFirmwareUpdate)
		{
			// This assumes the registered firmware info export for the project's GUID derives from
			// LfcFirmwareInfoExtensionPoint; otherwise the cast throws.
			LFCFirmwareData firmwareData = ((LfcFirmwareInfoExtensionPoint)extensionManager.GetFirmwareInfoExtensionPoint(projectContext.ExtensionGuid)).LFCFirmwareData.Value;
			return new Lfc100DeviceUpdate(projectContext.DeviceManager, firmwareData, compressorName, compressorVariantNo, compressorSerialNo, coldPlateValveType, progressHandler, userInteraction, languageCode, envelopeName, skipFirmwareUpdate);
		}

		/// <summary>
		/// Reads three device values in one call and returns a line for each one that is set. If
		/// all are null or zero, it returns an empty string.
		/// </summary>
		public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
		{
			List<string> list = new List<string>();
			IDictionary<string, object> values = deviceManager.ReadValues(new string[3]
			{
				StringDecoder.GetString(399),
				StringDecoder.GetString(10364),
				StringDecoder.GetString(440)
			}, true);
			// Null values are skipped, and each remaining value is unboxed to double, so a value
			// boxed as another numeric type throws. Zero counts as "not present".
			foreach (KeyValuePair<string, object> item in from entry in values.Where((KeyValuePair<string, object> pair) => pair.Value != null)
				where entry.Value != null && (double)entry.Value != 0.0
				select entry)
			{
				string key = item.Key;
				// Chooses a label by key. The third key and any unexpected key each get their own
				// distinct label.
				string label = (key == StringDecoder.GetString(399)) ? StringDecoder.GetString(10405) : ((key == StringDecoder.GetString(10364)) ? StringDecoder.GetString(10410) : ((key != StringDecoder.GetString(440)) ? StringDecoder.GetString(543) : StringDecoder.GetString(10415)));
				list.Add(ThreePartConcat.Concat(label, StringDecoder.GetString(10420), LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(item.Value, ObjectHolder.Value)));
			}
			// Example: if only the first key is nonzero, there is one entry and no separator
			// appears.
			return string.Join(StringDecoder.GetString(972), list);
		}
	}
	/// <summary>
	/// The WindowId metadata ties this export to the firmware update dialog. The window type is
	/// resolved through a type handle, and the view model is the LFC100 dialog view model.
	/// </summary>
	[ExportMetadata("WindowId", "FirmwareUpdateDialog")]
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	[Export(typeof(IWindowExtensionPoint))]
	public class FirmwareUpdateWindowExtension : IWindowExtensionPoint
	{
		private string _name;

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public Type GetWindowType()
		{
			return Type.GetTypeFromHandle(LfcDeviceUpdateDialogHandle.GetTypeHandle());
		}

		public Type GetViewModelType()
		{
			return typeof(Lfc100DeviceUpdateDialogViewModel);
		}
	}
}
namespace Ixnemex.Best.LFC100.DeviceLog
{
	public class DatalogRawSearchCriteriaDialogViewModel : DatalogSearchCriteriaDialogViewModel
	{
		public DatalogRawSearchCriteriaDialogViewModel(IDataService dataService, IExtensionManager manager, IProjectContextProvider projectContext, IApplicationService appService)
			: base(dataService, manager, projectContext, appService)
		{
			// Raw search is enabled by any active alarm whose type has device error code 91, or by
			// a user level of at least 100. Example: with level 50 and no such alarm, it stays
			// disabled. An alarm with no type counts as not matching.
			bool isRawEnabled = projectContext.ProjectContext.AlarmManager.Alarms.Any((Alarm alarm) => alarm.IsActive && alarm.AlarmType?.DeviceErrorCode == 91) || appService.UserLevel >= 100;
			base.IsRawEnabled = isRawEnabled;
		}
	}
}
namespace Extensions
{
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	[Export(typeof(IDeviceLogExtensionPoint))]
	internal class DeviceLogExtensionPoint : Ixnemex.LFC100.DeviceLog.DeviceLogBase, IWindowExtensionPoint
	{
		/// <summary>
		/// The window and view model types come from type handles, pairing the raw search view
		/// model with the shared search dialog.
		/// </summary>
		public string Name => StringDecoder.GetString(10423);

		public DeviceLogExtensionPoint()
		{
		}

		public Type GetViewModelType()
		{
			return Type.GetTypeFromHandle(DatalogRawSearchCriteriaDialogViewModelHandle.GetTypeHandle());
		}

		public Type GetWindowType()
		{
			return Type.GetTypeFromHandle(DatalogSearchCriteriaDialogHandle.GetTypeHandle());
		}
	}
}
namespace Ixnemex.Best.LFC100.Alarms
{
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	[Export(typeof(IAlarmManagerProvisioning))]
	public class AlarmExtensionPoint : IAlarmManagerProvisioning
	{
		public IAlarmManager GetManager(IEnumerable<Parameter> parameters, IEnumerable<AlarmType> alarmTypes)
		{
			// A new manager is created on every call from the given parameters and alarm types,
			// with shared common resources for text.
			return new LFCAlarmManager(StringDecoder.GetString(10351), parameters, alarmTypes, Ixnemex.Best.Common.Properties.Resources.ResourceManager, false);
		}

		/// <summary>
		/// Alarms keep the manager's order instead of being sorted by timestamp.
		/// </summary>
		public bool ShouldSortByTimeStamp => false;

		public string ResetTypeDescriptionKey => StringDecoder.GetString(10456);
	}
}
namespace Extensions
{
	internal sealed class StringHashing
	{
		/// <summary>
		/// This is FNV-1a over UTF-16 code units. A null input returns 0, and an empty string
		/// returns the offset basis 2166136261.
		/// </summary>
		internal static uint ComputeFnv1aHash(string text)
		{
			uint hash = 0u;
			if (text != null)
			{
				hash = 2166136261u;
				int i = 0;
				while (i < text.Length)
				{
					// XOR comes before the multiply, which is what makes this FNV-1a. The uint
					// product keeps only the low 32 bits, relying on unchecked arithmetic.
					hash = (text[i] ^ hash) * 16777619;
					i++;
				}
			}
			return hash;
		}
	}
	internal sealed class NullableDoubleHelper
	{
		/// <summary>
		/// This sets the caller's variable to null through the ref. The other ResetToDefault
		/// helpers below work the same way for their types.
		/// </summary>
		internal static void ResetToDefault(ref double? value)
		{
			value = default(double?);
		}
	}
	internal sealed class CompressorSelectionDialogTypes
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(CompressorSelectionDialogViewModel).TypeHandle;
		}
	}
	internal sealed class FirmwareStreamHolder
	{
		/// <summary>
		/// These holder fields are static and shared process-wide. They stay null until some code
		/// assigns them.
		/// </summary>
		internal static MemoryStream Stream;
	}
	internal sealed class NewProjectDialogTypes
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(NewProjectDialog).TypeHandle;
		}
	}
	internal sealed class Lfc100DeviceUpdateDialogTypes
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(Lfc100DeviceUpdateDialogViewModel).TypeHandle;
		}
	}
	internal sealed class SetupItemHolder
	{
		internal static SetupItem SetupItem;
	}
	internal sealed class ColdPlateValveTypeHelper
	{
		internal static void ResetToDefault(ref LFC100SystemInfo.ColdPlateValveType? value)
		{
			value = default(LFC100SystemInfo.ColdPlateValveType?);
		}
	}
	internal sealed class MappingLibraryTypes
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(LFC100_MappingLibrary).TypeHandle;
		}
	}
	internal sealed class ByteArrayHolder
	{
		internal static byte[] Bytes;
	}
	internal sealed class DeviceConnectionTypeHelper
	{
		internal static void ResetToDefault(ref DeviceConnectionType? value)
		{
			value = default(DeviceConnectionType?);
		}
	}
	internal sealed class NullableBoolHelper
	{
		internal static void ResetToDefault(ref bool? value)
		{
			value = default(bool?);
		}
	}
	internal sealed class CharArrayFactory
	{
		/// <summary>
		/// A negative length throws OverflowException, and zero gives an empty array.
		/// </summary>
		internal static char[] CreateCharArray(int length)
		{
			return new char[length];
		}
	}
	internal sealed class NullableIntHelper
	{
		internal static void ResetToDefault(ref int? value)
		{
			value = default(int?);
		}
	}
	internal sealed class TaskAwaiterBoolHelper
	{
		internal static void ResetToDefault(ref TaskAwaiter<bool> value)
		{
			value = default(TaskAwaiter<bool>);
		}
	}
	internal sealed class PropertyChangedHandlerCast
	{
		/// <summary>
		/// A direct cast: null passes through as null, and any non-handler object throws
		/// InvalidCastException.
		/// </summary>
		internal static PropertyChangedEventHandler AsPropertyChangedHandler(object value)
		{
			return (PropertyChangedEventHandler)value;
		}
	}
	internal sealed class ChoiceArrayFactory
	{
		internal static Choice<SetupItemDescription, Guid>[] CreateChoiceArray(int length)
		{
			return new Choice<SetupItemDescription, Guid>[length];
		}
	}
	internal sealed class DeviceUpdateViewModelTypes
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(PersonalFolderFirmwareUpdateDialogViewModel).TypeHandle;
		}
	}
	internal sealed class ResourcesTypes
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(Ixnemex.Best.LFC100.Properties.Resources).TypeHandle;
		}
	}
	internal sealed class DevicePasswordChangeDialogTypes
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(DevicePasswordChangeDialogViewModel).TypeHandle;
		}
	}
	internal sealed class VersionHolder
	{
		internal static Version Version;
	}
	internal sealed class TransportConfigHolder
	{
		internal static TransportConfigBt BluetoothTransportConfig;
	}
	internal sealed class FirmwareVersionComparer
	{
		/// <summary>
		/// The result depends on the != operator defined for FirmwareVersion.
		/// </summary>
		internal static bool IsDifferent(FirmwareVersion value, FirmwareVersion other)
		{
			return value != other;
		}
	}
	internal sealed class DoubleUnboxer
	{
		/// <summary>
		/// Unboxing requires a boxed double exactly. A boxed int or float throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		internal static double UnboxToDouble(object value)
		{
			return (double)value;
		}
	}
	internal sealed class ArrayLengthReader
	{
		/// <summary>
		/// A null array throws NullReferenceException.
		/// </summary>
		internal static nuint GetByteArrayLength(byte[] value)
		{
			return (nuint)value.Length;
		}
	}
	internal sealed class RegisterTextHolder
	{
		internal static RegisterText RegisterText;
	}
	internal sealed class StringConcatenator
	{
		/// <summary>
		/// Null operands are treated as empty strings, so the result is never null.
		/// </summary>
		internal static string Concatenate(string value, string other)
		{
			return value + other;
		}
	}
	internal sealed class NullableDoubleFormatterHolder
	{
		/// <summary>
		/// Stays null until assigned, so callers must set it before invoking it.
		/// </summary>
		internal static Func<double?, string> Formatter;
	}
}
