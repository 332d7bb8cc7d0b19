/*
 * Loads extension assemblies with MEF and hands out the extension points that the product
 * extension a caller names has exported. ComposeParts builds a catalog from the framework
 * Extensions folder and the application's extensions folder. It registers the host services and
 * this manager in a container, fills every ImportMany field and then raises PartsReady. The
 * getters read those fields, which stay null until composition has run, and look an extension
 * point up by the caller's extension guid through the GetExtensionPoint helpers. They then return
 * it, forward a call to it, or fall back to null, false, an empty value or a null-object.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Xml.Linq;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.DataProvider;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog;
using Ixnemex.Device.DateTime;
using Ixnemex.Documentation;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Ixnemex.Alarms.Core;
using Microsoft.Extensions.Logging;
using EmbeddedText;

namespace Ixnemex.Best.Managers.Extension
{
    public class ExtensionManager : IExtensionManager
    {
        #region Fields

        /// <summary>
        /// Each ImportMany field is filled when ComposeParts(this) runs. Lazy wraps each export, so
        /// an extension is only created when its Value is first read, while its Metadata can be
        /// read without creating it.
        /// </summary>
        [ImportMany] private IEnumerable<Lazy<IProductSelectorExtensionPoint, IExtensionMetaData>>? _productSelectors;
        [ImportMany] private IEnumerable<Lazy<ITransferExtensionPoint, IExtensionMetaData>>? _transferPoints;
        
        [ImportMany] private IEnumerable<Lazy<IDeviceHelperExtensionPoint, IExtensionMetaData>>? _deviceHelpers;

        [ImportMany] private IEnumerable<Lazy<IDeviceDateTimeHandling, IExtensionMetaData>>? _deviceDateTimeHandlers;
        [ImportMany] private IEnumerable<Lazy<IAlarmManagerProvisioning, IExtensionMetaData>>? _alarmManagers;
        [ImportMany] private IEnumerable<Lazy<IOverviewExtensionPoint, IExtensionMetaData>>? _overviewWindows;
        [ImportMany] private IEnumerable<Lazy<IStringResourceExtensionPoint, IExtensionMetaData>>? _stringResources;

        /// <summary>
        /// Window exports carry their own metadata, so GetWindowExtensionPoint can also match on
        /// WindowId and not just on the extension guid.
        /// </summary>
        [ImportMany] private IEnumerable<Lazy<IWindowExtensionPoint, IWindowExtensionMetaData>>? _windows;

        [ImportMany] private IEnumerable<Lazy<IMappingLibraryProvisioning, IExtensionMetaData>>? _mappingLibraries;

        [ImportMany] private IEnumerable<Lazy<IFirmwareUpdateExtensionPoint, IExtensionMetaData>>?
            _firmwareUpdateExtensions;

        [ImportMany] private IEnumerable<Lazy<IFirmwareInfoExtensionPoint, IExtensionMetaData>>?
            _firmwareInfoExtensions;

        [ImportMany] private IEnumerable<Lazy<ISelfTestExtensionPoint, IExtensionMetaData>>? _selfTestExtensions;

        [ImportMany] private IEnumerable<Lazy<IDevicePasswordChangeExtensionPoint, IExtensionMetaData>>?
            _devicePasswordChangeExtensions;


        [ImportMany] private IEnumerable<Lazy<IProjectInfoExtensionPoint, IExtensionMetaData>>?
            _projectInfoExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<IApplicationEnvelopeExtensionPoint, IExtensionMetaData>>?
            _applicationEnvelopeExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<IVersion5ProductSelectionExtensionPoint, IExtensionMetaData>>?
            _versionProductSelectionExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<IParameterViewExtensionPoint, IExtensionMetaData>>?
            _parameterViewExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<IParameterViewModelExtensionPoint, IExtensionMetaData>>?
            _parameterViewModelExtensionPoints;
        [ImportMany] private IEnumerable<Lazy<IDeviceRegisterAccessExtensionPoint, IExtensionMetaData>>?
            _deviceRegisterAccessExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<IHiddenParameterDifferencesExtensionPoint, IExtensionMetaData>>?
            _hiddenParameterDifferencesExtensionPoints;

        /// <summary>
        /// Workbench windows carry metadata with a Location, which GetWorkbenchWindowExtensionPoint
        /// uses to return all matches at a given location.
        /// </summary>
        [ImportMany] private IEnumerable<Lazy<IWorkbenchWindowExtensionPoint, IWorkbenchWindowExtensionMetaData>>?
            _workbenchWindows;

        [ImportMany] private IEnumerable<Lazy<IDeviceLogExtensionPoint, IExtensionMetaData>>? _deviceLogExtensions;

        [ImportMany] private IEnumerable<Lazy<IProductExtensionVersionExtensionPoint, IExtensionMetaData>>?
            _productExtensionVersions;

        [ImportMany] private IEnumerable<Lazy<ISetupVariantManagerFactory, IExtensionMetaData>>?
            _setupVariantManagerFactories;

        [ImportMany] private IEnumerable<Lazy<IModbusExtensionPoint, IExtensionMetaData>>?
            _modbusExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<IDataFoundationExtensionPoint, IExtensionMetaData>>?
            _dataFoundationExtensionPoints;
            
        [ImportMany] private IEnumerable<Lazy<IDeviceHandlingFactoryExtensionPoint, IExtensionMetaData>> _deviceHandlingFactoryExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<IDocumentationExtensionPoint, IExtensionMetaData>> _documentationExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<ICompressorSelectionExtensionPoint, IExtensionMetaData>> _compressorSelectionExtensionPoints;

        [ImportMany] private IEnumerable<Lazy<IIQBUSExtensionPoint, IExtensionMetaData>> _iqBusExtensionPoints;

        /// <summary>
        /// Backing delegate for PartsReady. ComposeParts invokes it once per call, whether or not
        /// composition succeeded.
        /// </summary>
        private EventHandler<EventArgs>? _partsReady;
        private bool _disposed;
        private ILogger _logger = ApplicationLogging.CreateLogger<ExtensionManager>();

        private readonly IViewService _viewService;
        private readonly IConfigurationManager _configurationManager;
        private readonly ILanguageService _languageService;
        private readonly IApplicationService _applicationService;
        private readonly IDataFoundationLocator _dataFoundationLocator;
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;
        private readonly IDocumentationProvider _docProvider;
        /// <summary>
        /// Created in ComposeParts and released in Dispose. It is also exported into itself, so
        /// extensions can import the container.
        /// </summary>
        private CompositionContainer _container;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the host services. Nothing is loaded until ComposeParts is called, and
        /// ComposeParts later exports these same instances into the container for extensions to
        /// import.
        /// </summary>
        public ExtensionManager(IViewService viewService,
                                IConfigurationManager configurationManager,
                                ILanguageService languageService,
                                IApplicationService applicationService,
                                IDataFoundationLocator dataFoundationLocator,
                                ISetupVariantGenerationService setupVariantGenerationService,
                                IDocumentationProvider docProvider)
        {
            _viewService = viewService;
            _configurationManager = configurationManager;
            _languageService = languageService;
            _applicationService = applicationService;
            _dataFoundationLocator = dataFoundationLocator;
            _setupVariantGenerationService = setupVariantGenerationService;
            _docProvider = docProvider;
        }

        /// <summary>
        /// Explicit accessors over the private delegate, so only this class can raise the event.
        /// </summary>
        public event EventHandler<EventArgs> PartsReady
        {
            add => _partsReady += value;
            remove => _partsReady -= value;
        }

        /// <summary>
        /// Must run before any getter, because every lookup below enumerates an import field that
        /// is null until this method has composed the object.
        /// </summary>
        public void ComposeParts()
        {
            var catalog = new AggregateCatalog();
            // GetFullPath resolves the relative name against the process's current directory, so
            // the framework folder depends on where the process was started.
            var frameworkPath = System.IO.Path.GetFullPath("Extensions");
            catalog.Catalogs.Add(new SafeDirectoryCatalog(frameworkPath, SearchOption.TopDirectoryOnly));

            // The application's extensions folder is optional. A missing folder is skipped, not
            // treated as an error.
            var extensionPath = new DirectoryInfo(_applicationService.ExtensionsFolder);
            if (extensionPath.Exists)
            {
                // Adding the same folder twice would import each of its extensions twice into
                // every ImportMany collection. The paths are therefore compared
                // case-insensitively, and the second catalog is added only when they differ.
                if (!extensionPath.FullName.Equals(frameworkPath, StringComparison.InvariantCultureIgnoreCase))
                {
                    catalog.Catalogs.Add(new SafeDirectoryCatalog(_applicationService.ExtensionsFolder,
                        SearchOption.TopDirectoryOnly));
                }
            }
            this._container = new CompositionContainer(catalog);            
            // The project context provider comes from the toolkit's default IoC container. It is
            // forwarded below so MEF parts can import it as well.
            var projectContextProvider = CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default.GetService<IProjectContextProvider>();
            try
            {
                // Host services are registered as exported values before ComposeParts(this), so
                // extension parts that import these contracts can be satisfied. Without an
                // explicit type argument, each value is exported under the declared type of its
                // field, for example IViewService.
                this._container.ComposeExportedValue(_viewService);
                this._container.ComposeExportedValue(_configurationManager);
                this._container.ComposeExportedValue(_languageService);
                this._container.ComposeExportedValue(_applicationService);
                this._container.ComposeExportedValue(_dataFoundationLocator);
                this._container.ComposeExportedValue(_setupVariantGenerationService);
                this._container.ComposeExportedValue(_docProvider);
                // The type argument exports this instance under the IExtensionManager contract,
                // not under the concrete ExtensionManager type.
                this._container.ComposeExportedValue<IExtensionManager>(this);
                this._container.ComposeExportedValue(_container);
                this._container.ComposeExportedValue(projectContextProvider);
                this._container.ComposeExportedValue<IServiceProvider>(CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default);
                // Satisfies this object's own ImportMany fields from both directory catalogs. Each
                // import sees the exported values registered above.
                this._container.ComposeParts(this);

            }
            catch (CompositionException compositionException)
            {
                // Only CompositionException is caught and logged, and execution then continues to
                // PartsReady. Any other exception propagates, and PartsReady is not raised.
                _logger.LogError(compositionException.ToString());
            }
            // Raised after composition even if it failed and was logged, so subscribers cannot
            // assume every import was filled.
            _partsReady?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// The finalizer passes false, so the container, a managed object, is not touched during
        /// finalization.
        /// </summary>
        ~ExtensionManager()
        {
            this.Dispose(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Searches in two passes, and all current choices take precedence over legacy matches.
        /// Pass one creates each product selector in turn and checks its current choices. Only if
        /// none match does pass two ask each selector for a known legacy product.
        /// </summary>
        public (string ProductName, IEnumerable<Choice<SetupItemDescription, Guid>> Choices) GetProductInfo(Guid productSelection)
        {
            foreach (var ep in _productSelectors)
            {
                // The extension's choices are wrapped under a root choice with a null description
                // and an empty label. ChoiceChainFromGuid then works from that root, and any
                // element in its result counts as a match for productSelection.
                var choices = Choice.Create((SetupItemDescription?)null, "", ep.Value.GetChoices().ToArray()).ToList()
                    .ChoiceChainFromGuid(productSelection).ToList();
                if (choices.Any())
                {
                    // The first element of the tuple receives the matching extension's
                    // ExtensionGuid metadata.
                    return (ep.Metadata.ExtensionGuid, choices);
                }
            }

            foreach (var ep in _productSelectors)
            {
                var choices = ep.Value.KnownLegacyProduct(productSelection).ToList();
                if (choices.Any())
                {
                    return (ep.Metadata.ExtensionGuid, choices);
                }
            }

            // No selector recognised the guid, so an empty string and an empty sequence are
            // returned instead of null.
            return (String.Empty, Enumerable.Empty<Choice<SetupItemDescription, Guid>>());
        }

        /// <summary>
        /// Extensions are asked in import order, and the first one that returns a non-empty Guid
        /// wins. Guid.Empty from every extension, or no extensions at all, yields Guid.Empty.
        /// </summary>
        public Guid SetupIdTextToProductSelection(string setupItemsText)
        {
            foreach (var v5selection in _versionProductSelectionExtensionPoints)
            {

                var productSelection = v5selection.Value.SetupItemTextToGuid(setupItemsText);
                if (productSelection != Guid.Empty)
                {
                    return productSelection;
                }
            }

            return Guid.Empty;

        }

        /// <summary>
        /// ToList materialises the flattened choices of all selectors at once, which creates every
        /// product selector and calls GetChoices on each exactly once per call.
        /// </summary>
        public IEnumerable<Choice<SetupItemDescription, Guid>> GetProductChoices()
        {
            return _productSelectors
                .SelectMany(ep => ep.Value.GetChoices())
                .ToList();
        }

        public ITransferExtensionPoint? GetTransferExtensionPoint(string activeExtensionGuid)
        {
            return _transferPoints.GetExtensionPoint(activeExtensionGuid);
        }

        /// <summary>
        /// Returns null when no device helper extension exists for the guid. Otherwise, all
        /// arguments are passed unchanged to the extension's factory method.
        /// </summary>
        public IDeviceHelper? GetDeviceHelper(string activeExtensionGuid, Guid projectGuid, Ixnemex.Communication.ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog? datalog, IProjectContext projectContext)
        {
            var extensionPoint = _deviceHelpers.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return null;

            return extensionPoint.GetDeviceHelper(projectGuid, transportConfig, registers, datalog, projectContext);
        }

        public IDeviceDateTimeHandling? GetDateTimeHandlingExtensionPoint(string activeExtensionGuid, IProjectContext projectContext)
        {
            return _deviceDateTimeHandlers.GetExtensionPoint(activeExtensionGuid);
        }

        /// <summary>
        /// Returns null, not an empty array, when the extension guid has no device helper.
        /// </summary>
        public CommunicationInfo[]? GetCommunicationInfos(string activeExtensionGuid)
        {
            var extensionPoint = _deviceHelpers.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return null;
            
            return extensionPoint.GetCommunicationInfos();
        }


        public string? GetDeviceHelperWindowId(string activeExtensionGuid, Ixnemex.Communication.ITransportConfig transportConfig)
        {
            var extensionPoint = _deviceHelpers.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return null;
            
            return extensionPoint.GetWindowId(transportConfig);
        }

        public IAlarmManager? GetAlarmManager(string activeExtensionGuid, IEnumerable<Parameter> parameters,
            IEnumerable<AlarmType> alarmTypes)
        {
            var extensionPoint = _alarmManagers.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return null;
            
            return extensionPoint.GetManager(parameters, alarmTypes);
        }

        /// <summary>
        /// A missing alarm provisioning extension means no timestamp sorting.
        /// </summary>
        public bool GetShouldSortByTimeStamp(string activeExtensionGuid)
        {
            var extensionPoint = _alarmManagers.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return false;
            
            return extensionPoint.ShouldSortByTimeStamp;
        }

        public IAlarmManagerProvisioning? GetAlarmManagerExtensionPoint(string activeExtensionGuid)
        {
            return _alarmManagers.GetExtensionPoint(activeExtensionGuid);
        }

        /// <summary>
        /// Returns a null Task, not a completed one, when no product selector matches, so callers
        /// must check before awaiting. The application's current language code is passed along with
        /// the setup id.
        /// </summary>
        public Task<IProductConfig>? GetProductConfigAsync(string activeExtensionGuid, int setupId)
        {
            var extensionPoint = _productSelectors.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return null;
            
            return extensionPoint.GetProductConfigAsync(_applicationService.LanguageCode, setupId);
        }

        /// <summary>
        /// Resolves in two steps. The overview extension supplies a system drawing window id, and
        /// that id plus the extension guid selects a window export, whose view type is returned.
        /// Null results when no window matches.
        /// </summary>
        public Type? GetOverviewSystemDrawingType(string activeExtensionGuid)
        {
            var extension = _overviewWindows.GetExtensionPoint(activeExtensionGuid);
            string id = extension is null ? string.Empty : extension.GetSystemDrawingId();
            IWindowExtensionPoint? win = this.GetWindowExtensionPoint(activeExtensionGuid, id);
            return win?.GetWindowType();
        }

        /// <summary>
        /// Same two-step lookup as GetOverviewSystemDrawingType, but it returns the view model type
        /// of the matched window.
        /// </summary>
        public System.Type? GetOverviewSystemDrawingViewModelType(string activeExtensionGuid)
        {
            var extension = _overviewWindows.GetExtensionPoint(activeExtensionGuid);
            string id = extension is null ? string.Empty : extension.GetSystemDrawingId();
            IWindowExtensionPoint? win = this.GetWindowExtensionPoint(activeExtensionGuid, id);
            return win?.GetViewModelType();
        }

        /// <summary>
        /// The null-conditional chain turns the result into a nullable ImmutableArray, which is
        /// null if no string resource extension matches. An explicit Empty is returned in that
        /// case, because enumerating a default ImmutableArray throws, and GetResourceStringOrNull
        /// enumerates this result.
        /// </summary>
        public ImmutableArray<ResourceManager> GetResourceManagers(string activeExtensionGuid)
        {
            var ret = _stringResources?.GetExtensionPoint(activeExtensionGuid)?.GetResourceManagers();
            if (ret.HasValue)
                return ret.GetValueOrDefault();
            return ImmutableArray<ResourceManager>.Empty;
        }

        /// <summary>
        /// Falls back to the name itself when no text is found, and to an empty string when the
        /// name is null.
        /// </summary>
        public string GetResourceString(string name, IProjectContext projectContext)
        {
            return GetResourceStringOrNull(name, projectContext) ?? name ?? string.Empty;
        }

        /// <summary>
        /// Resolves a text in order. First come the project extension's resource managers, where
        /// the first non-null string wins. Next is the project's localizer in the current language,
        /// then the localizer in the default language. For example, if nothing matches and both
        /// localizer calls echo name back, the method returns an empty string. If both return null,
        /// it returns null.
        /// </summary>
        public string? GetResourceStringOrNull(string? name, IProjectContext projectContext)
        {
            if (name == null)
                return null;
            string? ret;
            foreach (var rm in GetResourceManagers(projectContext.ExtensionGuid))
            {
                // ResourceManager.GetString(string) looks the name up for the current UI culture,
                // not for the project's language.
                ret = rm.GetString(name);
                if (ret != null)
                    return ret;
            }
            ret = projectContext.Localizer.Localize(projectContext.CurrentLanguageId, name);
            // The localizer returning the name itself is treated like a miss, so the default
            // language is tried too. That retry is skipped when the current language already is
            // the default.
            if (ret == null || ret == name)
            {
                if (projectContext.CurrentLanguageId != SupportedLanguages.Default.Code)
                {
                    ret = projectContext.Localizer.Localize(SupportedLanguages.Default.Code, name);
                }
            }
            // A text still equal to its own name is taken as unresolved and becomes an empty
            // string. This differs from null, which GetResourceString would replace with the name.
            if (ret == name)
            {
                ret = String.Empty;
            }

            return ret;
        }

        public IWindowExtensionPoint? GetWindowExtensionPoint(string activeExtensionGuid, string windowId)
        {
            // The predicate narrows the extension guid match further to the window export whose
            // metadata WindowId equals windowId.
            return _windows.GetExtensionPoint(activeExtensionGuid, metaData => metaData.WindowId == windowId);
        }

        public IMappingLibraryProvisioning? GetMappingLibraryExtensionPoint(string activeExtensionGuid)
        {
            return this._mappingLibraries.GetExtensionPoint(activeExtensionGuid);
        }

        public IFirmwareUpdateExtensionPoint? GetFirmwareUpdateExtensionPoint(string activeExtensionGuid)
        {
            return this._firmwareUpdateExtensions.GetExtensionPoint(activeExtensionGuid);
        }

        public IFirmwareInfoExtensionPoint? GetFirmwareInfoExtensionPoint(string activeExtensionGuid)
        {
            return _firmwareInfoExtensions.GetExtensionPoint(activeExtensionGuid);
        }

        public ISelfTestExtensionPoint? GetSelfTestExtensionPoint(string activeExtensionGuid)
        {
            return _selfTestExtensions.GetExtensionPoint(activeExtensionGuid);
        }

        public IDevicePasswordChangeExtensionPoint? GetDevicePasswordChangeExtensionPoint(string activeExtensionGuid)
        {
            return _devicePasswordChangeExtensions.GetExtensionPoint(activeExtensionGuid);
        }

        public IApplicationEnvelopeExtensionPoint? GetApplicationEnvelopeExtensionPoint(string activeExtensionGuid)
        {
            return _applicationEnvelopeExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        public IVersion5ProductSelectionExtensionPoint? GetVersion5ProductSelectionExtensionPoint(string activeExtensionGuid)
        {
            return _versionProductSelectionExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        public IDataFoundationExtensionPoint? GetDataFoundationExtensionPoint(string extensionGuid)
        {
            return _dataFoundationExtensionPoints.GetExtensionPoint(extensionGuid);
        }

        /// <summary>
        /// Notifies the matching product selector that a product was created. Without a match this
        /// does nothing.
        /// </summary>
        public void SetProductCreated(string extensionGuid, IProjectContext projectContext)
        {
            var extensionPoint = _productSelectors.GetExtensionPoint(extensionGuid);
            if (extensionPoint is null)
                return;
            
            extensionPoint.ProductCreated(projectContext);
        }

        /// <summary>
        /// An empty string stands for no matching product selector. GetProductName below follows
        /// the same rule.
        /// </summary>
        public string GetFileName(string activeExtensionGuid)
        {
            return _productSelectors.GetExtensionPoint(activeExtensionGuid)?.GetFileName() ?? string.Empty;
        }

        public string GetProductName(string activeExtensionGuid)
        {
            return _productSelectors.GetExtensionPoint(activeExtensionGuid)?.GetProductName() ?? string.Empty;
        }

        /// <summary>
        /// The extension's preprocessor works on the passed XDocument in place. Without a matching
        /// extension, the document is left unchanged.
        /// </summary>
        public void PreprocessProjectInfoDocument(string activeExtensionGuid, XDocument projectInfoDocument)
        {
            var extensionPoint = _projectInfoExtensionPoints.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return;
            
            extensionPoint.GetProjectInfoPreprocessor().PreprocessProjectInfoDocument(projectInfoDocument);
        }

        public IParameterViewExtensionPoint? GetParameterViewExtensionPoint(string activeExtensionGuid)
        {
            return _parameterViewExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        public IParameterViewModelExtensionPoint? GetParameterViewModelExtensionPoint(string activeExtensionGuid)
        {
            return _parameterViewModelExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        public IDeviceRegisterAccessExtensionPoint? GetDeviceRegisterAccessExtensionPoint(string activeExtensionGuid)
        {
            return _deviceRegisterAccessExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        public IHiddenParameterDifferencesExtensionPoint? GetHiddenParameterDifferencesExtensionPoint(
            string activeExtensionGuid)
        {
            return _hiddenParameterDifferencesExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        public IDeviceLogExtensionPoint? GetDeviceLogExtensionPoint(string activeExtensionGuid)
        {
            return this._deviceLogExtensions.GetExtensionPoint(activeExtensionGuid);
        }

        /// <summary>
        /// Returns all workbench window exports of the extension whose Location metadata equals
        /// location, not just the first one.
        /// </summary>
        public IEnumerable<IWorkbenchWindowExtensionPoint> GetWorkbenchWindowExtensionPoint(string activeExtensionGuid,
            int location)
        {
            return _workbenchWindows.GetAllExtensionPoints(activeExtensionGuid, meta => meta.Location == location);
        }

        public ProductExtensionVersion? GetProductExtensionVersion(string activeExtensionGuid)
        {
            var extensionPoint = _productExtensionVersions.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return null;
            
            return extensionPoint.ProductExtensionVersion;
        }

        /// <summary>
        /// Select is deferred, so ProductExtensionVersion is read from each extension point every
        /// time the result is enumerated, not once here.
        /// </summary>
        public IEnumerable<ProductExtensionVersion> GetAllProductExtensionVersions()
        {
            var ret = _productExtensionVersions.GetAllExtensionPoints()
                                               .Select(ep => ep.ProductExtensionVersion);
            return ret;
        }

        public ISetupVariantManagerFactory? GetSetupVariantManagerFactoryExtensionPoint(string activeExtensionGuid)
        {
            return _setupVariantManagerFactories.GetExtensionPoint(activeExtensionGuid);
        }

        public bool GetHasModbusCommunication(string activeExtensionGuid)
        {
            var extensionPoint = _modbusExtensionPoints.GetExtensionPoint(activeExtensionGuid);
            if (extensionPoint is null)
                return false;
            
            return extensionPoint.GetHasModbusCommunication();
        }

        /// <summary>
        /// The ?? covers both a missing extension and an extension that returns a null Task. In
        /// either case the caller gets a completed task with an empty sequence and can always await
        /// the result.
        /// </summary>
        public Task<IEnumerable<(string name, byte[] content)>> LoadModbusDocumentationAsync(string activeExtensionGuid,
            string languageCode)
        {
            var extensionPoint = _modbusExtensionPoints.GetExtensionPoint(activeExtensionGuid);
            return extensionPoint?.LoadModbusDocumentationAsync(languageCode) ??
                   Task.FromResult(Enumerable.Empty<(string name, byte[] bytes)>());
        }

        public IModbusExtensionPoint? GetModbusExtensionPoint(string activeExtensionGuid)
        {
            return _modbusExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        /// <summary>
        /// Never returns null despite the nullable return type. With no matching extension, or no
        /// import collection, a new NoCompressorSelectionExtensionPoint is returned on each call.
        /// </summary>
        public ICompressorSelectionExtensionPoint? GetCompressorSelectionExtensionPoint(string activeExtensionGuid)
        {
            var extensionPoint = _compressorSelectionExtensionPoints?.GetExtensionPoint(activeExtensionGuid);
            return extensionPoint ?? new NoCompressorSelectionExtensionPoint();

        }

        public IIQBUSExtensionPoint? GetIQBUSExtensionPoint(string activeExtensionGuid)
        {
            // The field has no nullable annotation but is still null before ComposeParts has
            // filled it, so it is checked here.
            if (_iqBusExtensionPoints is null)
                return null;

            return _iqBusExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        /// <summary>
        /// Returns an empty sequence, not null, when the guid has no firmware info extension.
        /// </summary>
        public IEnumerable<string> ReleaseNoteVersions(string activeExtensionGuid)
        {
            var extension = this._firmwareInfoExtensions.GetExtensionPoint(activeExtensionGuid);
            if (null != extension)
                return extension.ReleaseNoteVersions;

            return Enumerable.Empty<string>();
        }

        /// <summary>
        /// Returns the release note as bytes, or null when there is no firmware info extension or
        /// no note exists for the version.
        /// </summary>
        public byte[]? LoadReleaseNote(string activeExtensionGuid, string version, string preferredLanguageCode)
        {
            var extension = this._firmwareInfoExtensions.GetExtensionPoint(activeExtensionGuid);
            if (null != extension)
            {
                using (var outputStream = new MemoryStream())
                {
                    var inputStream = extension.GetReleaseNote(version, preferredLanguageCode);
                    // When no note exists for the preferred language, the lookup is retried with
                    // an empty language code before giving up.
                    if (inputStream is null)
                        inputStream = extension.GetReleaseNote(version, "");
                    if (inputStream != null)
                    {
                        // The note is copied fully into memory and its stream closed, so the caller
                        // gets a self-contained array and no file stays open.
                        inputStream.CopyTo(outputStream);
                        inputStream.Dispose();
                        return outputStream.ToArray();
                    }
                }
            }

            return null;
        }

        public IDeviceHandlingFactoryExtensionPoint? GetDeviceHandlingFactoryExtensionPoint(string activeExtensionGuid)
        {
            return _deviceHandlingFactoryExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        public IDocumentationExtensionPoint? GetDocumentationExtensionPoint(string activeExtensionGuid)
        {
            return _documentationExtensionPoints.GetExtensionPoint(activeExtensionGuid);
        }

        /// <summary>
        /// The standard dispose pattern. SuppressFinalize stops the finalizer from running again
        /// after an explicit dispose.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls, and a later finalizer run, do nothing.
            if (_disposed)
                return;

            if (disposing)
            {
                // The container exists only after ComposeParts, so disposing a manager that was
                // never composed skips this step.
                if (_container != null)
                {
                    _container.Dispose();
                    // Clearing the reference drops the disposed container. The null-forgiving
                    // operator only silences the non-nullable field warning.
                    _container = null!;
                }
            }
            _disposed = true;
        }

        #endregion
    }
}
