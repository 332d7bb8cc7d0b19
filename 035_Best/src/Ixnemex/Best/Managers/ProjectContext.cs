/*
 * Holds the per-project state of a partial class and wires it up when an instance is built. The
 * constructor stores the temp folder paths and the injected managers and services, builds a
 * default project property registry and seeds the context registry with two shared entries. It
 * then hooks handlers onto two parameter collections and onto the class's own
 * ConnectionStatusChanged event, so later changes to them run the class's own logic. Most of the
 * remaining fields start empty or null and are filled by members defined elsewhere in the class.
 * The events declared at the end report commissioning, connection, write, alarm reset and datalog
 * save progress to subscribers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Threading;
using System.Xml.Linq;

using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Best.Core.Managers.Project;

using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;

using Ixnemex.Communication;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Csv;
using Ixnemex.Device;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.IO;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using static Ixnemex.Mapping.Mapping.MappingHandler;
using Ixnemex.Leloc;
using Ixnemex.Common;
using Ixnemex.Alarms.Core;

using Microsoft.Extensions.Logging;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Best.Common;
using BEST.Shared.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using static Ixnemex.Datalog.Csv.LoggedDataCsvExport;
using System.Diagnostics.Eventing.Reader;

namespace Ixnemex.Best.Managers
{
    public sealed partial class ProjectContext : IProjectContext, INotifyPropertyChanged, IDisposable, IParameterMappingHintProvider, IDeviceRegisterAccessQuery, IRegisterAccessInfoProvider
    {
        /// <summary>
        /// Created inline and readonly, so every instance gets its own lookup that is never
        /// replaced.
        /// </summary>
        private readonly HasActualValueLookup actualValueLookup = new HasActualValueLookup();

        #region Member variables

        /// <summary>
        /// Internal constants, so other types in the assembly use the same folder names as this
        /// class.
        /// </summary>
        internal const string DatalogsDirectoryName = "Datalogs";
        internal const string RefrigerantsDirectoryName = "Refrigerants";
        internal const string DeviceUpdateDirectoryName = "DeviceUpdate";

        /// <summary>
        /// Both collections are readonly and created inline, so the CollectionChanged handlers
        /// attached in the constructor stay attached for the whole life of the instance.
        /// </summary>
        private readonly ObservableCollection<Parameter> differingParameters = [];
        private readonly ObservableCollection<Parameter> hiddenParameters = [];

        // The logger.
        private readonly ILogger logger = Ixnemex.Common.Logging.ApplicationLogging.CreateLogger(nameof(ProjectContext));

        // Reconnect handler
        private ReconnectHandler reconnectHandler = new ReconnectHandler();

        Dictionary<string, object> projectValues = [];

        Dictionary<string, object> datalogValues = [];

        private ContextRegistry contextRegistry = new ContextRegistry();

        private readonly SourceSelector sourceSelector;

        private ViewPortService viewPortService;

        RegisterProvider registerProvider;

        private IProject project;

        private string activeProjectName;

        private bool actualValuesFlag;

        private DeviceConnectionType connectionType;

        private IDeviceRegisterAccessExtensionPoint deviceRegisterAccessExtension;
        private DispatcherTimer refreshTimer;

        private readonly IExtensionManager extensionManager;
        private readonly IError errorService;
        private readonly IViewService viewService;
        private readonly IUnitSystemService unitSystemService;
        private readonly ILanguageService languageService;
        private readonly ISetupVariantGenerationService setupVariantGenerationService;

        private IDataLogManager dataLogManager;
        private IDeviceHandling deviceHandling;
        private bool isConnectionEstablished;
        private XDocument projectDocument;

        /// <summary>
        /// Stays null until assigned outside the constructor, so readers must allow for a null
        /// chain.
        /// </summary>
        private IEnumerable<Choice<SetupItemDescription, Guid>> choiceChain;
        private ObservableCollection<Parameter> differingHiddenParameters;
        private IAlarmManager alarmManager;
        private IParameterManager parameterManager;
        private IProductConfig productConfig;
        private Localizer localizer;

        /// <summary>
        /// Set once in the constructor from its arguments and never changed afterwards.
        /// </summary>
        private readonly string tempProjectDirPath;
        private readonly string tempDatalogDirPath;
        private readonly string tempProjectFilePath;

        private IDeviceManager deviceManager;
        private ISetupVariantManager setupVariantManager;
        private ITimeZoneManager timeZoneManager;
        private readonly IApplicationService applicationHost;
        private IEnumerable<CustomRefrigerant> customRefrigerants;
        private readonly IProjectPropertyRegistry projectPropertyRegistry;
        private bool canDownloadDatalog;
        private string extensionGuid;

        #endregion

        #region Constructors

        /// <summary>
        /// tempProjectDir and tempDatalogDir are stored as given, and deviceManager,
        /// timeZoneManager and applicationService get no null check here.
        /// </summary>
        public ProjectContext(string tempProjectDir, string tempDatalogDir, IDeviceManager deviceManager, ITimeZoneManager timeZoneManager,
            IExtensionManager extensionManager, IError errorService, IViewService viewService, IUnitSystemService unitSystemService,
            ILanguageService languageService, IApplicationService applicationService, ISetupVariantGenerationService setupVariantGenerationService,
            string extensionGuid)
        {
            this.applicationHost = applicationService;

            // A null tempProjectDir makes the Path.Combine call below throw ArgumentNullException,
            // so construction fails before any service is checked.
            tempProjectDirPath = tempProjectDir;
            tempDatalogDirPath = tempDatalogDir;
            // The file path is built from the temp project folder and DeviceUpdateDirectoryName,
            // so changing that constant changes this path.
            tempProjectFilePath = Path.Combine(tempProjectDir, DeviceUpdateDirectoryName);
            DeviceManager = deviceManager;
            TimeZoneManager = timeZoneManager;
            // Each of these six services throws ArgumentNullException when null, so a constructed
            // instance always holds non-null values for them.
            this.extensionManager = extensionManager ?? throw new ArgumentNullException(nameof(extensionManager));
            this.errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
            this.viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
            this.unitSystemService = unitSystemService ?? throw new ArgumentNullException(nameof(unitSystemService));
            this.languageService = languageService ?? throw new ArgumentNullException(nameof(languageService));

            this.setupVariantGenerationService = setupVariantGenerationService ?? throw new ArgumentNullException(nameof(setupVariantGenerationService));

            // Built once per instance and kept in a readonly field, so the registry is not rebuilt
            // when a project changes.
            projectPropertyRegistry = ProjectPropertyRegistry.CreateDefault();

            // Seeds a single protocol property name, Comm, under a string key before any other
            // member can read it.
            ContextRegistry.SetValue<string[]>("KnownProtocolProperties", ["Comm"]);
            // Stored as object under a string key, so any reader has to cast it back to the
            // delegate type before calling it.
            ContextRegistry.SetValue<object>("ShowParameterInfoFunc", ApplicationService.ShowParameterInfo);

            // Assigned through the property rather than the differingHiddenParameters field, so
            // whatever the setter does also runs for this first empty collection.
            DifferingHiddenParameters = [];

            // Each Add, Remove or Clear on these collections raises CollectionChanged, so the
            // handlers run once per change.
            differingParameters.CollectionChanged += OnRegistersChanged;
            hiddenParameters.CollectionChanged += OnParametersChanged;
            // Subscribing to its own event means the class reacts to every raise of
            // ConnectionStatusChanged, and because it subscribes first, its handler runs before
            // handlers added later.
            this.ConnectionStatusChanged += OnDeviceConnectionStatusChanged;

            this.sourceSelector = new SourceSelector();

            // Set last, after every other field and subscription is in place.
            this.ExtensionGuid = extensionGuid;
        }


        #endregion
        #region INotifyPropertyChanged

        /// <summary>
        /// Stays null while no one subscribes, so raising it needs a null check such as ?.Invoke.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion

        #region Events

        /// <summary>
        /// Triggered when commissioning is about to change.
        /// </summary>
        /// <remarks>Do not remove. This is not unused, but the compiler warns anyway</remarks>
        public event EventHandler<EventArgs>? CommissioningChanging;

        /// <summary>
        /// Triggered when commissioning changes.
        /// </summary>
        /// <remarks>Do not remove. This is not unused, but the compiler warns anyway</remarks>
        public event EventHandler<CommissioningChangedEventArgs>? CommissioningChanged;

        /// <summary>
        /// Triggered when the connection status changes.
        /// </summary>
        public event EventHandler<ConnectionStatusChangedEventArgs>? ConnectionStatusChanged;

        /// <summary>
        /// Uses ProgressChangedEventArgs, which carries a percentage and an optional user state.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs>? ConnectionProgressChanged;

        /// <summary>
        /// Triggered when the writing values status changes
        /// </summary>
        public event EventHandler<WritingValuesEventArgs>? WriteStatusChanged;

        /// <summary>
        /// Reports status changes while all alarms are being reset.
        /// </summary>
        public event EventHandler<ResetAllAlarmsEventArgs>? ResetAllAlarmsStatusChanged;

        /// <summary>
        /// Reports state changes of a datalog save, while SaveDataLogProgressChanged below carries
        /// its progress.
        /// </summary>
        public event EventHandler<SaveDataLogEventArgs>? SaveDataLogStateChanged;

        /// <summary>
        /// Shares its argument type with ConnectionProgressChanged, so one handler can serve both
        /// progress events.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs>? SaveDataLogProgressChanged;

        #endregion
    }
}
