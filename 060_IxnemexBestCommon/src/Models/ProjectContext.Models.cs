/*
 * Declares the contracts for an open project and its device session. IProject holds the product
 * selection, setup, registers, parameters, views and communication settings. IProjectContext gives
 * access to a current IProject together with connection, value transfer, live log and manager
 * access, and declares events for those activities. IProjectContextProvider hands out contexts and
 * reports project status changes. Connecting and transfers return Tasks, while the Can... flags
 * report whether a transfer is possible at the moment.
 */
using Ixnemex.Alarms;
using Ixnemex.Alarms.Core;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Best.Common.Services;
using Ixnemex.Common;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog;
using static Ixnemex.Datalog.Csv.LoggedDataCsvExport;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Leloc;
using Ixnemex.LFC;
using Ixnemex.Mapping.Mapping;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
// using ParameterExpression = Ixnemex.Core.Models.Parameter.ParameterExpression; (Parameter has no such type; the alias is unused)

namespace Ixnemex.Best.Common.Models
{
	/// <summary>
	/// Apart from LastEnteredPw and CommunicationSettings, every property here is get-only.
	/// </summary>
	public interface IProject
	{
		Guid ProductSelection { get; }
		string ProductName { get; }
		int SetupId { get; }
		ILivelog LiveLog { get; }
		string LastEnteredPw { get; set; }
		/// <summary>
		/// The property is get-only yet typed as a mutable List, and AddDeviceUpdateData is the
		/// declared method for adding one folder.
		/// </summary>
		List<string> DeviceUpdateDataFolders { get; }

		IEnumerable<Core.Models.Register> Registers { get; }
		IEnumerable<Core.Models.Register> WritableRegisters { get; }
		/// <summary>
		/// Setup variants are keyed by int, the same type as SetupId.
		/// </summary>
		IDictionary<int, Core.SetupVariants.SetupVariant> SetupVariants { get; }
		IEnumerable<Core.Models.Parameter> Parameters { get; }
		IEnumerable<Core.Models.View> Views { get; }
		/// <summary>
		/// CommunicationSettings is the settable current choice, and AllCommunicationSettings is a
		/// read-only sequence of the same CommunicationInfo type.
		/// </summary>
		CommunicationInfo CommunicationSettings { get; set; }
		IEnumerable<CommunicationInfo> AllCommunicationSettings { get; }
		/// <summary>
		/// The time zone is kept here as a string id, not as a NodaTime DateTimeZone as in
		/// ITimeZoneManager.
		/// </summary>
		string TimeZoneId { get; }
		OverviewConfiguration OverviewConfiguration { get; }
		/// <summary>
		/// These are generic lookups by string id, typed to a Parameter or Register subtype, and
		/// each comes as a plain and a Safe variant. The contract alone does not fix how either
		/// variant reports a missing id or a wrong subtype.
		/// </summary>
		T GetParameter<T>(string id) where T : Core.Models.Parameter;
		T SafeGetParameter<T>(string id) where T : Core.Models.Parameter;
		T GetRegister<T>(string id) where T : Core.Models.Register;
		T SafeGetRegister<T>(string id) where T : Core.Models.Register;
		/// <summary>
		/// The view is identified by a ViewId rather than by one of the View objects from Views.
		/// </summary>
		bool ParameterExistsInView(Core.Models.Parameter parameter, ViewId viewId);
		void AddDeviceUpdateData(string dataFolder);
	}

	/// <summary>
	/// Interface that defines what data model code can be accessed from other code.
	/// </summary>
	public interface IProjectContext : INotifyPropertyChanged, IDisposable, IParameterMappingHintProvider
	{
		/// <summary>
		/// CommissioningChanging carries plain EventArgs, while CommissioningChanged carries
		/// CommissioningChangedEventArgs.
		/// </summary>
		event EventHandler<EventArgs> CommissioningChanging;
		event EventHandler<CommissioningChangedEventArgs> CommissioningChanged;
		/// <summary>
		/// Connecting, saving the data log and updating firmware each come with a status event of
		/// its own args type and a separate ProgressChangedEventArgs event.
		/// </summary>
		event EventHandler<ConnectionStatusChangedEventArgs> ConnectionStatusChanged;
		event EventHandler<ProgressChangedEventArgs> ConnectionProgressChanged;
		event EventHandler<WritingValuesEventArgs> WriteStatusChanged;
		event EventHandler<ResetAllAlarmsEventArgs> ResetAllAlarmsStatusChanged;
		event EventHandler<SaveDataLogEventArgs> SaveDataLogStateChanged;
		event EventHandler<ProgressChangedEventArgs> SaveDataLogProgressChanged;
		event EventHandler<UpdateFirmwareEventArgs> UpdateFirmwareStateChanged;
		event EventHandler<ProgressChangedEventArgs> UpdateFirmwareProgressChanged;
		/// <summary>
		/// Two device manager notifications are declared: one when it turns busy or idle, and one
		/// when its async cancel ability changes.
		/// </summary>
		event EventHandler<DeviceManagerBusyChangedEventArgs> DeviceManagerBusyChanged;
		event EventHandler<EventArgs> DeviceManagerCanCancelAsyncChanged;
		/// <summary>
		/// This is an ObservableCollection, so bound views see additions and removals.
		/// GetHiddenDifferences instead returns a plain sequence for a given DifferenceMode.
		/// </summary>
		ObservableCollection<Core.Models.Parameter> DifferingHiddenParameters { get; }
		IEnumerable<Choice<SetupItemDescription, Guid>> ChoiceChain { get; }
		bool IsConnected { get; }
		/// <summary>
		/// These reconnect state properties are read-only; ResetReconnectHandling,
		/// EnableReconnectHandling and DisableReconnectHandling are the declared methods concerning
		/// reconnection.
		/// </summary>
		bool IsReconnecting { get; }
		bool WillReconnectOnDisconnect { get; }
		TimeSpan ReconnectTimeLeft { get; }
		DeviceConnectionType DeviceConnectionType { get; }
		bool IsRunning { get; }
		string IsDeviceRunningText { get; }
		string ProjectFileName { get; }
		Localizer Localizer { get; }
		/// <summary>
		/// Project files and data log files get separate temporary directories.
		/// </summary>
		string TempProjectDir { get; }
		string TempDatalogDir { get; }
		IProject CurrentProject { get; }
		void SaveProject(string filename, bool saveAsCopy = false);

		/// <summary>
		/// Builds an IDeviceHelper from a project Guid, a transport config and a data log. The
		/// result can be passed as the deviceHelper argument of the longer ConnectAsync overload.
		/// </summary>
		IDeviceHelper CreateDeviceHelperHelper(Guid projectGuid, Ixnemex.Communication.ITransportConfig transportConfig, Ixnemex.Datalog.IDatalog datalog);
		IAlarmManager AlarmManager { get; }
		IParameterManager ParameterManager { get; }
		IProductConfig ProductConfig { get; }
		IDeviceManager DeviceManager { get; }
		ISetupVariantManager SetupVariantManager { get; }
		IDataLogManager DatalogManager { get; }
		/// <summary>
		/// This short overload takes only a reconnect flag and an optional password. The long
		/// overload below takes explicit settings, a helper, a live log, an error flag and a
		/// timeout in milliseconds that is null when omitted.
		/// </summary>
		Task ConnectAsync(bool forceWithReconnect = false, string password = null);
		bool ValidateUserValues(out IEnumerable<string> problems);
		Task ConnectAsync(CommunicationInfo communicationSettings, IDeviceHelper deviceHelper, ILivelog datalog, bool reportError,
			int? connectTimeoutMs = null, string connectPassword = null);
		Task Reconnect(string password = null);
		void HandleDeviceConnectSuccess();
		void HandleConnectionLost();
		/// <summary>
		/// These flags pair with TransferDefaultValuesAsync, TransferUserValuesAsync and
		/// CopyActualToUserValue respectively.
		/// </summary>
		bool CanTransferDefaultValuesToDevice { get; }
		bool CanTransferUserValuesToDevice { get; }
		bool CanTransferActualValuesToUser { get; }
		/// <summary>
		/// By default only visible values are chosen (VisibleOnly). The array overload names its
		/// registers directly, and every transfer method returns Task&lt;bool&gt;.
		/// </summary>
		Task<bool> TransferUserValuesAsync(TransferHiddenOption transferHidden = TransferHiddenOption.VisibleOnly);
		/// <summary>
		/// Each custom value pairs a register id with an untyped object value.
		/// </summary>
		Task<bool> TransferCustomValuesAsync(IEnumerable<(string registerId, object value)> customValues);
		Task<bool> TransferUserValuesAsync(Core.Models.Register[] registers);
		/// <summary>
		/// Unlike the transfers this is synchronous, and copyHidden has no default.
		/// </summary>
		void CopyActualToUserValue(bool copyHidden);
		/// <summary>
		/// When registerList is null, the default, no register ids are given. Otherwise it lists
		/// the register ids to transfer.
		/// </summary>
		Task<bool> TransferDefaultValuesAsync(TransferHiddenOption transferHidden = TransferHiddenOption.VisibleOnly, IEnumerable<string> registerList = null);
		Task DisconnectAsync();
		void Disconnect();
		void ResetReconnectHandling();
		void EnableReconnectHandling();
		void DisableReconnectHandling();
		ISourceSelector SourceSelector { get; }
		IViewPortService LivelogView { get; }
		ILivelog Livelog { get; }
		bool IsLiveLogging { get; }
		/// <summary>
		/// The property is replaced as a whole sequence, and no add method is declared.
		/// </summary>
		IEnumerable<CustomRefrigerant> CustomRefrigerants { get; set; }
		string CurrentLanguageId { get; }
		IEnumerable<Core.Models.Parameter> GetHiddenDifferences(Core.Models.DifferenceMode differenceMode);
		IEnumerable<Core.Models.Register> GetRegistersWithActualValueMappingToParameter(Core.Models.Parameter parameter);
		/// <summary>
		/// Takes a target property plus any number of (register id, register property) tuples to
		/// match parameters against.
		/// </summary>
		IEnumerable<Core.Models.Parameter> GetParametersDependingOnEitherRegister(Core.Mapping.ItemProperty targetProperty, params (string registerId, Core.Mapping.ItemProperty registerProperty)[] sourceRegisterProperties);
		/// <summary>
		/// Each result pairs a read-only reason with a ModelId.
		/// </summary>
		IEnumerable<(Core.Models.Parameter.ParameterReadOnlyReason reason, ModelId modelId)> GetSuggestedParameterReadOnlyReasons(Core.Models.Parameter parameter);
		IProjectPropertyRegistry Properties { get; }
		IEnumerable<string> GetCurrentParameterHintTexts(string parameterId, Core.Mapping.ItemProperty property);
		IRegisterAccessInfoProvider CsvExportRegisterAccessInfoProvider { get; }
		bool CanDownloadDatalog { get; }
		string ExtensionGuid { get; }
		/// <summary>
		/// This is a method rather than a property, so the busy state is queried on each call.
		/// </summary>
		bool IsMappingHandlerBusy();
		IContextRegistry ContextRegistry { get; }
		void ActivateLivelog();
	}

	/// <summary>
	/// NewProjectAsync and NewChildProjectAsync each return a context for a product selection Guid,
	/// the same type as IProject.ProductSelection.
	/// </summary>
	public interface IProjectContextProvider
	{
		IProjectContext ProjectContext { get; }
		IProjectPropertyRegistry ProjectPropertyRegistry { get; }
		IExtensionManager ExtensionManager { get; }
		Task<IProjectContext> NewProjectAsync(Guid productSelection);
		Task<IProjectContext> NewChildProjectAsync(Guid productSelection);
		event EventHandler<ProjectChangedEventArgs> ProjectStatusChanged;
	}

	/// <summary>
	/// The values are explicit, so default(ProjectStatus) is 0, which is ProjectActive, not
	/// NoProjectActive.
	/// </summary>
	public enum ProjectStatus
	{
		ProjectActive = 0,
		NoProjectActive = 1
	}
}
