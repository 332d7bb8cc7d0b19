/*
 * Declares the contracts between the application and its product extensions. IExtensionManager is
 * the entry point: most of its members take an extension GUID string and return that extension's
 * implementation of one of the extension-point interfaces declared below, while a few work across
 * all extensions or by project context instead. The metadata interfaces carry the keys a lookup
 * can match on: extension GUID, window id and workbench location. The firmware update and firmware
 * info points form inheritance chains that add members level by level. Two enums give some members
 * alias names that share a numeric value.
 */
using Ixnemex.Core.Data;
using Ixnemex.Alarms.Core;
using Ixnemex.Communication;
using Ixnemex.Datalog;
using Ixnemex.DataFoundation;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Device.DateTime;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Firmware;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Documentation;
using Ixnemex.IO;
using Ixnemex.Leloc;
using Ixnemex.LePack;
using Ixnemex.Mapping;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using Ixnemex.Best.Common.DataProvider;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Ixnemex.Best.Common.Services;
using Ixnemex.Shared.TORDALIO.CompressorSelection;

namespace Ixnemex.Best.Common.Extension;

/// <summary>
/// A string activeExtensionGuid selects the extension in most members. Members with a nullable
/// return let an extension lack that point. The ones returning a non-nullable type (device helper,
/// transfer, date-time, alarm, communication infos, resource managers, version) declare no null
/// result, so callers need no null check there.
/// </summary>
public interface IExtensionManager : IDisposable
{
  event EventHandler<EventArgs> PartsReady;

  void ComposeParts();

  Guid SetupIdTextToProductSelection(string setupItemsText);

  (string ProductName, IEnumerable<Ixnemex.Core.Models.Choice<SetupItemDescription, Guid>> Choices) GetProductInfo(Guid productSelection);

  IEnumerable<Choice<SetupItemDescription, Guid>> GetProductChoices();

  ITransferExtensionPoint GetTransferExtensionPoint(string activeExtensionGuid);

  /// <summary>
  /// Takes the same arguments as IDeviceHelperExtensionPoint.GetDeviceHelper with the extension key
  /// in front, as GetCommunicationInfos and GetDeviceHelperWindowId do for that interface's other
  /// two members.
  /// </summary>
  IDeviceHelper GetDeviceHelper(
    string activeExtensionGuid,
    Guid projectGuid,
    ITransportConfig transportConfig,
    IDictionary<string, Register> registers,
    IDatalog datalog,
    IProjectContext projectContext);

  IDeviceDateTimeHandling GetDateTimeHandlingExtensionPoint(string activeExtensionGuid, IProjectContext projectContext);

  CommunicationInfo[] GetCommunicationInfos(string activeExtensionGuid);

  string GetDeviceHelperWindowId(string activeExtensionGuid, ITransportConfig transportConfig);

  IAlarmManager GetAlarmManager(
    string activeExtensionGuid,
    IEnumerable<Parameter> parameters,
    IEnumerable<AlarmType> alarmTypes);

  bool GetShouldSortByTimeStamp(string activeExtensionGuid);

  IAlarmManagerProvisioning GetAlarmManagerExtensionPoint(string activeExtensionGuid);

  /// <summary>
  /// Unlike IProductSelectorExtensionPoint.GetProductConfigAsync it takes no forced language id,
  /// and its task result may be null.
  /// </summary>
  Task<IProductConfig?> GetProductConfigAsync(string activeExtensionGuid, int setupId);

  Type? GetOverviewSystemDrawingType(string activeExtensionGuid);

  Type? GetOverviewSystemDrawingViewModelType(string activeExtensionGuid);

  /// <summary>
  /// ImmutableArray is a struct: a default instance has IsDefault true and throws when enumerated,
  /// unlike an empty array, so code returning or reading it has to tell the two apart.
  /// </summary>
  ImmutableArray<ResourceManager> GetResourceManagers(string activeExtensionGuid);

  /// <summary>
  /// Keyed by project context instead of an extension key; this form allows a null result, while
  /// GetResourceString below declares a non-null string.
  /// </summary>
  string? GetResourceStringOrNull(string name, IProjectContext projectContext);

  string GetResourceString(string name, IProjectContext projectContext);

  IWindowExtensionPoint? GetWindowExtensionPoint(string activeExtensionGuid, string windowId);

  IMappingLibraryProvisioning? GetMappingLibraryExtensionPoint(string activeExtensionGuid);

  IFirmwareUpdateExtensionPoint? GetFirmwareUpdateExtensionPoint(string activeExtensionGuid);

  IFirmwareInfoExtensionPoint? GetFirmwareInfoExtensionPoint(string activeExtensionGuid);

  ISelfTestExtensionPoint? GetSelfTestExtensionPoint(string activeExtensionGuid);

  IDevicePasswordChangeExtensionPoint? GetDevicePasswordChangeExtensionPoint(string activeExtensionGuid);

  IApplicationEnvelopeExtensionPoint? GetApplicationEnvelopeExtensionPoint(string activeExtensionGuid);

  IVersion5ProductSelectionExtensionPoint? GetVersion5ProductSelectionExtensionPoint(string activeExtensionGuid);

  IDataFoundationExtensionPoint? GetDataFoundationExtensionPoint(string extensionGuid);

  ProductExtensionVersion GetProductExtensionVersion(string activeExtensionGuid);

  IEnumerable<ProductExtensionVersion> GetAllProductExtensionVersions();

  void SetProductCreated(string extensionGuid, IProjectContext projectContext);

  string? GetFileName(string activeExtensionGuid);

  string? GetProductName(string activeExtensionGuid);

  void PreprocessProjectInfoDocument(string activeExtensionGuid, XDocument projectInfoDocument);

  IParameterViewModelExtensionPoint? GetParameterViewModelExtensionPoint(string activeExtensionGuid);

  IParameterViewExtensionPoint? GetParameterViewExtensionPoint(string activeExtensionGuid);

  IDeviceRegisterAccessExtensionPoint? GetDeviceRegisterAccessExtensionPoint(string activeExtensionGuid);

  IHiddenParameterDifferencesExtensionPoint? GetHiddenParameterDifferencesExtensionPoint(string activeExtensionGuid);

  /// <summary>
  /// Returns a sequence, so several workbench windows can answer one location; location is an int,
  /// like IWorkbenchWindowExtensionMetaData.Location.
  /// </summary>
  IEnumerable<IWorkbenchWindowExtensionPoint> GetWorkbenchWindowExtensionPoint(string activeExtensionGuid, int location);

  IDeviceLogExtensionPoint? GetDeviceLogExtensionPoint(string activeExtensionGuid);
  ISetupVariantManagerFactory? GetSetupVariantManagerFactoryExtensionPoint(string activeExtensionGuid);
  bool GetHasModbusCommunication(string activeExtensionGuid);
  /// <summary>
  /// Mirrors IModbusExtensionPoint.LoadModbusDocumentationAsync with the extension key added; each
  /// tuple pairs a name with raw content bytes.
  /// </summary>
  Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string activeExtensionGuid, string languageCode);

  IEnumerable<string> ReleaseNoteVersions(string activeExtensionGuid);

  byte[]? LoadReleaseNote(string activeExtensionGuid, string version, string? preferredLanguageCode);
  IDeviceHandlingFactoryExtensionPoint? GetDeviceHandlingFactoryExtensionPoint(string activeExtensionGuid);

  IModbusExtensionPoint? GetModbusExtensionPoint(string activeExtensionGuid);
  IDocumentationExtensionPoint? GetDocumentationExtensionPoint(string activeExtensionGuid);

  ICompressorSelectionExtensionPoint? GetCompressorSelectionExtensionPoint(string activeExtensionGuid);
  IIQBUSExtensionPoint? GetIQBUSExtensionPoint(string activeExtensionGuid);

}

/// <summary>
/// ExtensionGuid is a string, the same type as the activeExtensionGuid key the manager's lookups
/// take; the two derived interfaces add a nullable window id and an int location.
/// </summary>
public interface IExtensionMetaData
{
  string ExtensionGuid { get; }
}

public interface IWindowExtensionMetaData : IExtensionMetaData
{
  string? WindowId { get; }
}

public interface IWorkbenchWindowExtensionMetaData : IExtensionMetaData
{
  int Location { get; }
}

public interface IWindowExtensionPoint
{
  Type GetWindowType();

  Type GetViewModelType();

  string Name { get; }
}

/// <summary>
/// Adds a factory type to the window and view-model types; IFrameworkElementFactory.Create then
/// builds the element, which under WPF rules belongs to the thread that creates it.
/// </summary>
public interface IFrameworkElementFactoryCreator : IWindowExtensionPoint
{
  Type GetFrameworkElementFactoryType();
}

public interface IFrameworkElementFactory
{
  FrameworkElement Create();
}

/// <summary>
/// Extends INotifyPropertyChanged so listeners can react when these properties, Available among
/// them, change; if windows are ordered by SortKey, string comparison puts "10" before "9".
/// </summary>
public interface IWorkbenchWindowExtensionPoint : INotifyPropertyChanged
{
  string WindowId { get; }
  string SortKey { get; }
  bool Available { get; }
}

public interface ITransferExtensionPoint
{
  string WindowId { get; }
  HashSet<string> UserValuesToClearOnTransfer { get; }
  ICommissioningDataTransferHandler? CommissioningDataTransferHandler { get; }
  /// <summary>
  /// Try-style: the language requires problems to be assigned on every return path, a true result
  /// included.
  /// </summary>
  bool ValidateUserValues(IEnumerable<Parameter> parameters, out IEnumerable<string> problems);
}
public interface IParameterViewModelExtensionPoint
{
  bool ShouldOverrideNormalBehavior(Parameter parameter);
  /// <summary>
  /// Receives the incoming canExecute flag and returns a bool, so an implementation can keep or
  /// replace that answer for the chosen ItemValue.
  /// </summary>
  bool EditCanExecute(Parameter parameter, bool canExecute, ItemValue itemValue);
  void EditExecute(Parameter parameter, ItemValue itemValue);
}

/// <summary>
/// DefaultValue is 0, ActualValue 1, UserValue 2, so default(ItemValue) is DefaultValue.
/// </summary>
public enum ItemValue
{
  DefaultValue,
  ActualValue,
  UserValue
}
/// <summary>
/// None is 0 and is default(PasswordChangeResult). The aliases share numbers: InvalidOldPassword
/// and WrongOldPassword are both 2, Failed and Error both 3. A switch therefore cannot list both
/// names of a pair, and ToString on 2 may print either name.
/// </summary>
public enum PasswordChangeResult
{
  None,
  Success,
  WrongOldPassword,
  Error,
  InternalError,
  // The names the CM-RC-01 plug-in (013) uses for the same results.
  InvalidOldPassword = WrongOldPassword,
  Failed = Error
}

/// <summary>
/// Per-extension counterpart of the manager's GetDeviceHelper, GetCommunicationInfos and
/// GetDeviceHelperWindowId, without the extension key.
/// </summary>
public interface IDeviceHelperExtensionPoint
{
  IDeviceHelper GetDeviceHelper(
    Guid projectGuid,
    ITransportConfig transportConfig,
    IDictionary<string, Register> registers,
    IDatalog datalog,
    IProjectContext projectContext);

  CommunicationInfo[] GetCommunicationInfos();

  string GetWindowId(ITransportConfig transportConfig);
}

/// <summary>
/// Exposes its input rules as data: two regex patterns, a maximum length and a number range, so
/// input can be checked before ChangeDevicePasswordAsync. The result of that call is an unnamed
/// tuple, read as Item1 and Item2.
/// </summary>
public interface IDevicePasswordChangeExtensionPoint
{
  bool CanExecute(IProjectContext projectContext);

  string WindowId { get; }

  string DialogTitle { get; }

  bool RequiringOldPassword { get; }

  string RequiringOldPasswordMessage { get; }

  string FormatValidationRegexPattern { get; }

  string SingleCharValidationRegexPattern { get; }

  int MaxPasswordLength { get; }

  int MinPasswordNumber { get; }

  int MaxPasswordNumber { get; }

  Task<(PasswordChangeResult, bool)> ChangeDevicePasswordAsync(string oldPassword, string newPassword);
}


public interface ISelfTestExtensionPoint
{
  bool CanExecute(IProjectContext projectContext);
  string WindowId { get; }
}

public interface IFirmwareUpdateExtensionPoint
{
  bool CanExecute(IProjectContext projectContext);

  string ReadFirmwareVersionNumber(IDeviceManager deviceManager);

  string WindowId { get; }
  bool RefuseFirmwareUpdateWhenBtConnection { get; }

  /// <summary>
  /// registersToReset is passed by ref, so an implementation can add entries or replace the whole
  /// list, and the caller then holds the replacement.
  /// </summary>
  void FirmwareUpdateCompleted(IDeviceManager deviceManager, Version fromVersion, Version toVersion, ref List<ResetRegister> registersToReset);
}

/// <summary>
/// Inherits IFirmwareUpdateExtensionPoint both directly and through
/// IFirmwareUpdateXModemExtensionPoint; C# merges these into one set of members, and an implementer
/// must also provide the XModem members.
/// </summary>
public interface IFirmwareUpdateLfcExtensionPoint : IFirmwareUpdateExtensionPoint,
  IFirmwareUpdateXModemExtensionPoint,
  INotifyPropertyChanged
{
  bool UpdateSuccess { get; }

  bool CancelledSilently { get; }

  string DataFolder { get; }

  Task<string> DoFirmwareUpdate(
    IExtensionManager extensionManager,
    IProjectContext projectContext,
    IProgress<ProgressInfo>? progressHandler,
    IDeviceUpdateUserInteraction? userInteraction,
    string languageCode);

  Task<string> DoCommissioning(
    IExtensionManager extensionManager,
    IProjectContext projectContext,
    IProgress<ProgressInfo>? progressHandler,
    IDeviceUpdateUserInteraction? userInteraction,
    string languageCode,
    string compressorName,
    string compressorSerialNo,
    string compressorVariantNo,
    string refrigerant,
    int? coldPlateValveType);

  void ReconnectAfterDeviceUpdate(IProjectContext projectContext);
}

public interface IFirmwareUpdateXModemExtensionPoint : IFirmwareUpdateExtensionPoint
{
  string XmodemFileReceiveCommandRegisterName { get; }
  double XmodemFileReceiveCommandValue { get; }

  /// <summary>
  /// validateAfterUpdate returns bool?, so it can answer true, false or null.
  /// </summary>
  void UpdateFirmwareXModem(
    IProjectContext projectContext,
    string firmwareFile,
    Func<bool?> validateAfterUpdate);
}

public interface IFirmwareUpdateLeProtExtensionPoint : IFirmwareUpdateExtensionPoint
{
  string LeProtRebootCommandRegisterName { get; }
  double LeProtRebootCommandValue { get; }

  string LeProtTargetFileName { get; }

  /// <summary>
  /// Same shape as UpdateFirmwareXModem; the target file name is the extra data it carries.
  /// </summary>
  void UpdateFirmwareLeProt(
    IProjectContext projectContext,
    string firmwareFile,
    Func<bool?> validateAfterUpdate);
}

public interface IApplicationEnvelopeExtensionPoint
{
  bool HasEnvelope(IProjectContext projectContext);
  ApplicationEnvelopeAvailability GetEnvelopeAvailability(IProjectContext projectContext);
}

/// <summary>
/// Members number from 0 in order: Available is 1 and OK shares it, the Unavailable members run 2
/// to 6, and ProjectContextMissing to DeviceOff run 7 to 16. Inserting a member earlier shifts
/// every later number, which changes the meaning of constants already compiled into plug-ins.
/// </summary>
public enum ApplicationEnvelopeAvailability
{
  AvailabilityUnknown,
  Available,
  Unavailable,
  Unavailable_NoDeviceConnected,
  Unavailable_DeviceConfigUnknown,
  Unavailable_DeviceNotConfigured,
  Unavailable_DeviceConfiguredWithoutEnvelope,
  // The reasons the CM-RC-02 (050) and CM-RC-01 (013) plug-ins give; the overview shows them as
  // unknown availability. OK is their name for Available.
  ProjectContextMissing,
  WrongDeltaCalculationMode,
  MissingParameters,
  CompressorNotActive,
  EnvelopeNotRequired,
  LoadProject,
  LoadDeviceInfo,
  LoadAppSpecificData,
  DeviceOverride,
  DeviceOff,
  OK = Available
}

public interface IIQBUSExtensionPoint : INotifyPropertyChanged
{
  bool Enabled { get; }
  IEnumerable<IQBUSSatellite> Satellites { get; }
}

  /// <summary>
  /// A mutable value type: each item read from Satellites is a copy, so setting a field on it
  /// leaves the source unchanged. A default instance has null strings and NodeAddress 0.
  /// </summary>
  public struct IQBUSSatellite
  {
    public string ProductName;
    public int NodeAddress;
    public string CompressorSerialNumberParamId;
    public string DeviceSerialNumberParamId;
  }

public interface ICompressorSelectionExtensionPoint
{
  TordalioCompressorSelection CompressorSelection();
  BitmapImage LoadBitmapImage(string imageName);
}

public interface IFlexibleRefrigerantDecorator
{
  void ValidateRefrigerantChecksum();
}

public interface ICommissioningDataTransferHandler
{
  Ixnemex.Core.SetupVariants.PendingSetupVariantChange GetPendingSetupVariantChange(IProjectContext projectContext);

  bool TransferCommissioningData(IProjectContext projectContext);
}

public interface IDataFoundationExtensionPoint
{
  Task<IDataFoundationResource?> GetDataFoundationResourceAsync();
}

/// <summary>
/// The generic form hides the base method with new. A class cannot have two methods that differ
/// only in return type, so an implementer must implement one of the two explicitly. Callers get T?
/// or IDataFoundationResource? depending on which interface type they hold.
/// </summary>
public interface IDataFoundationExtensionPoint<T> : IDataFoundationExtensionPoint where T : IDataFoundationResource
{
  new Task<T?> GetDataFoundationResourceAsync();
}

public interface IVersion5ProductSelectionExtensionPoint
{
  Guid SetupItemTextToGuid(string setupItemText);
}

public interface IHiddenParameterDifferencesExtensionPoint
{
  string GetWarningText(IEnumerable<Parameter> parameters);

  bool? GetWarningVisibility(IEnumerable<Parameter> parameters);

  bool HasDetailsDialog(IEnumerable<Parameter> parameters);

  void ExecuteDetailsDialog();
}

public interface IFirmwareInfoExtensionPoint
{
  string CurrentFirmwareVersion { get; }

  IEnumerable<string> ReleaseNoteVersions { get; }

  IEnumerable<string> FirmwareVersions { get; }

  Stream? GetReleaseNote(string version, string languageCode);
}

/// <summary>
/// Each level adds to the last: this one adds a firmware stream per version, and the LePac form
/// below adds default LePack ids and a version string taken from a version text and file name.
/// </summary>
public interface IFirmwareInfoFWExtensionPoint : IFirmwareInfoExtensionPoint
{
  Stream? FirmwareResourceStream(string version);
}

public interface IFirmwareInfoLePacExtensionPoint : IFirmwareInfoFWExtensionPoint
{
  LePackApplicationId DefaultApplicationId { get; }

  LePackHardwareId DefaultHardwareId { get; }

  string GetVersionNumber(string lepVersionStr, string lepFileName);
}

public interface IProductExtensionVersionExtensionPoint
{
  ProductExtensionVersion ProductExtensionVersion { get; }
}

public interface IOverviewExtensionPoint
{
  string? GetSystemDrawingId();
}

public interface IParameterViewExtensionPoint
{
  bool? IncludeParameterInView(IProjectContext context, Parameter p);
}

/// <summary>
/// Its GetProductConfigAsync takes a nullable forced language id, which the manager's counterpart
/// lacks; KnownLegacyProduct turns a product Guid into selectable choices.
/// </summary>
public interface IProductSelectorExtensionPoint
{
  Task<IProductConfig?> GetProductConfigAsync(string? forcedLanguageId, int setupId);

  IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices();

  void ProductCreated(IProjectContext projectContext);

  string? GetFileName();

  string? GetProductName();

  IEnumerable<Choice<SetupItemDescription, Guid>> KnownLegacyProduct(Guid productGuid);
}

/// <summary>
/// TransportConfig is set-only and typed object, so an implementation has to cast it before use.
/// </summary>
public interface IDeviceRegisterAccessExtensionPoint
{
  object TransportConfig { set; }

  void ClearDeviceRegisterAccessChangedSubscriptions();

  void NotifyRegisterActualValueUpdated(Register register);

  bool HasDeviceRegisterReadAccess(Register register);

  bool HasDeviceRegisterWriteAccess(Register register);

  event EventHandler<EventArgs> DeviceRegisterAccessChanged;
}

public interface IProjectInfoExtensionPoint
{
  IProjectInfoPreprocessor GetProjectInfoPreprocessor();
}

public interface IDeviceHandlingFactoryExtensionPoint
{
  IDeviceHandling Create(IContextRegistry contextRegistry);
}

public interface IDocumentationExtensionPoint
{
  IDocumentation GetDocumentation();
}

public interface IModbusExtensionPoint
{
  bool GetHasModbusCommunication();
  Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string languageCode);

  /// <summary>
  /// Checked per view together with GetCustomModbusContent, whose byte[]? return still allows null.
  /// </summary>
  bool HasCustomModbusContent(ViewId view);

  byte[]? GetCustomModbusContent(ViewId view);

}

public interface IStringResourceExtensionPoint
{
  ImmutableArray<ResourceManager> GetResourceManagers();
}

/// <summary>
/// RegisterServices adds to an IServiceCollection; registrations made after a provider is built
/// from that collection are not seen by it, so this has to run before the build.
/// </summary>
public interface IExtensionPointModuleInit
{
  void RegisterServices(IServiceCollection serviceCollection);
}
