/*
 * Builds one device product from factory delegates and then tracks its poll data. The constructor
 * creates, in a fixed order, the product configuration, the register and parameter dictionaries,
 * the localizer, the parameter manager, the setup-variant manager, the alarm manager and the
 * device handling, and puts each disposable part into the product's container. UpdateRegisters
 * writes each poll into the registers, records when every register has first been read, and then
 * emits AllParametersRead once mapping has filled the parameters or a grace period has run out.
 * The page tree is built lazily from the views and is handed to the device when features are
 * updated.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Resources;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Functional;
using Ixnemex.Core;
using Ixnemex.Core.Logic;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.Models.Units;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Properties;
using Ixnemex.ProductSupport.Services;
using RegisterDictionary = System.Collections.Immutable.IImmutableDictionary<string, Ixnemex.Core.Models.Register>;
using ParameterDictionary = System.Collections.Immutable.IImmutableDictionary<string, Ixnemex.Core.Models.Parameter>;

namespace Ixnemex.ProductSupport.Product
{
    /// <summary>
    /// The type argument is created with Activator.CreateInstance, passing ContextRegistry as its
    /// only argument, so it needs a public constructor that accepts the registry.
    /// </summary>
    public abstract class ProductBase<TMappingLibraryExtPoint> : AbstractProductBase
        where TMappingLibraryExtPoint : IMappingLibraryProvisioning
    {
        /// <summary>
        /// Grace period measured from the first complete register read. If all registers are read
        /// at time t, AllParametersRead fires on the first UpdateRegisters call at or after t plus
        /// 2 s, even if some parameters still have no value.
        /// </summary>
        private const double ParameterMappingUpdateTimeoutMS = 2000;

        /// <summary>
        /// Passed to the parameter manager and used as the read level for every page, so only
        /// parameters with UserLevelRead of 20 or less are shown.
        /// </summary>
        protected const int UserLevel = 20;

        /// <summary>
        /// Starts at false and is pushed true once. Being a BehaviorSubject, it gives a late
        /// subscriber the current value at once.
        /// </summary>
        private BehaviorSubject<bool> _allParametersReadSubject = new BehaviorSubject<bool>(false);
        /// <summary>
        /// Stays null until UpdateRegisters decides that all registers have been read. After that
        /// it is set once and is not reset here.
        /// </summary>
        private DateTime? _allRegistersReadTimeUtc;
        private readonly IUnitSystemService _unitSystemService;
        private bool _areAllRegistersRead => _allRegistersReadTimeUtc.HasValue;
        /// <summary>
        /// Latches true together with the single OnNext(true), so the signal is raised only once.
        /// </summary>
        private bool _areAllParametersRead { get; set; }
        
        /// <summary>
        /// Keyed by parameter id and handed to each parameter's info service when the pages are
        /// built. Entries must be in place before RxMasterDetailWidget is first read, because that
        /// tree is built only once.
        /// </summary>
        protected readonly Dictionary<string, Func<Parameter, ParameterData>> SpecialHandlers = new Dictionary<string, Func<Parameter, ParameterData>>();
        /// <summary>
        /// Cache for the lazily built main page.
        /// </summary>
        private RxMasterDetailWidget _rxMasterDetailWidget;

        /// <summary>
        /// Supplied by each derived product and passed unchanged to the configuration page.
        /// </summary>
        protected abstract IImmutableList<IImmutableList<string>> GetAssociatedParameterIds();

        public IObservable<bool> AllParametersRead
        {
            get { return _allParametersReadSubject; }
        }

        /// <summary>
        /// Order matters: the config must exist before the registers, parameters and localizer are
        /// read, and the parameter manager must exist before the setup variants, alarms and device
        /// handling that use it.
        /// </summary>
        protected ProductBase(string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher, IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService, CreateProductConfig createProductConfig, CreateSetupVariantManager createSetupVariantManager, CreateAlarmManager createAlarmManager, CreateDeviceHandling createDeviceHandling)
        {
            _unitSystemService = unitSystemService;
            SetupVariantGenerationService = setupVariantGenerationService;

            // The language is captured once here for the config and the alarm types. The parameter
            // manager instead gets a delegate that reads the UI culture on every call.
            var language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            ProductConfig = createProductConfig(ContextRegistry, language);
            DisposableContainer.Add(ProductConfig);

            var registers = ProductConfig.GetRegisters().ToArray();
            var (parameters, views) = ProductConfig.GetParametersAndViews();

            Name = name;
            // Built with the default, case-sensitive string comparer, so poll value ids must match
            // register ids exactly.
            Registers = registers.ToImmutableDictionary(r => r.Id);
            Parameters = parameters.ToImmutableDictionary(p => p.Id);
            Views = views.ToImmutableList();
            AlarmTypes = ProductConfig.DataProvider.AlarmTypes(language, true).ToImmutableList();

            // A null device or dispatcher stops construction with an exception that names the
            // argument.
            LogicDeviceSubject = logicDevice ?? throw new NullReferenceException("logicDevice");
            Dispatcher = dispatcher ?? throw new NullReferenceException("dispatcher");
            
            // One localizer chains the product data provider's localizer and three resource
            // managers.
            Localizer = new Localizer(ProductConfig.DataProvider.Localizer, Properties.Resources.ResourceManager, Ixnemex.Common.Properties.Resources.ResourceManager, Core.Properties.Resources.ResourceManager);

            // Ordering followed to put mapping engine initialization in lock within ParameterManger and to allow disable of mapping handling
            logicDevice.ChangeLocalizer.OnNext(Localizer);
            // Created from the generic type so that each product can choose its own mapping
            // library.
            var mappingLibraryExtPoint = (TMappingLibraryExtPoint)Activator.CreateInstance(typeof(TMappingLibraryExtPoint), ContextRegistry);
            Func<string> currentLanguageIsoId = () => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            // The mapping config and the manager are given the same parameter and register arrays
            // that fill the dictionaries above, so both share the same instances.
            ParameterManager = new ParameterManager(new MappingConfig(name, ContextRegistry, mappingLibraryExtPoint, parameters, registers), views, parameters, registers, Localizer, currentLanguageIsoId, UserLevel, new ErrorReporter(), null);

            // Temporary invoker solution as part of moving towards non-ui products.
            ParameterManager.Invoker = f => f();

            // After these calls, mapping events end up enabled and user-entered values are mapped
            // as well.
            ParameterManager.DisableMappingEvents();
            ParameterManager.EnableMappingEvents();
            ParameterManager.IsUserValueMappingEnabled = true;
            DisposableContainer.Add(ParameterManager);

            parameters.ToDictionary(p => p.Id, p => p, StringComparer.InvariantCultureIgnoreCase);

            // The subscription is added through AddNew, so the handler is detached when the
            // container is disposed.
            SetupVariantManager = createSetupVariantManager(ProductConfig.GetSetupVariants());
            DisposableContainer.AddNew(
                () => SetupVariantManager.SetupVariantChanged += SetupVariantManager_SetupVariantChanged,
                () => SetupVariantManager.SetupVariantChanged -= SetupVariantManager_SetupVariantChanged
                );

            // Examples of additional triggers.  Used until next version of ProductConfig is available.
            var additional = setupVariantGenerationService.AdditionalTriggerRegisterIds(ProductConfig.SetupVariantTriggerInputResolver);
            // Each parameter named as an additional trigger re-evaluates the setup variant
            // whenever its value changes. The handler is detached again on disposal.
            foreach (var additionalParam in parameters.Where(p => additional.Contains(p.Id)))
            {
                DisposableContainer.AddNew(
                    () => additionalParam.PropertyChanged += AdditionalParam_PropertyChanged,
                    () => additionalParam.PropertyChanged -= AdditionalParam_PropertyChanged
                );
            }

            // Receives every parameter together with the alarm types read from the config.
            AlarmManager = createAlarmManager(Parameters.Values, AlarmTypes);

            // Both services go into the registry before createDeviceHandling receives it, so they
            // are already present while it runs.
            ContextRegistry.SetValue<IParameterManager>("IParameterManager", ParameterManager);
            ContextRegistry.SetValue<ISetupVariantGenerationService>("ISetupVariantGenerationService", setupVariantGenerationService);

            DeviceHandling = createDeviceHandling(ContextRegistry);
            DeviceHandling.SetupVariantManager = SetupVariantManager;
        }

        /// <summary>
        /// Passes the newly chosen variant ids on to the config.
        /// </summary>
        private void SetupVariantManager_SetupVariantChanged(object sender, SetupVariantEventArgs e)
        {
            ProductConfig.SelectSetupVariant(e.SetupVariantIds);
        }

        /// <summary>
        /// Only ActualValue and UserValue changes re-evaluate the variant. The check compares
        /// property names only, so same-named properties on other parameter types match too.
        /// </summary>
        private void AdditionalParam_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ParameterNumeric.ActualValue) || e.PropertyName == nameof(ParameterNumeric.UserValue))
            {
                SetupVariantManager.EvaluateSetupVariant();
            }
        }

        /// <summary>
        /// Gives a status icon with all three strings null and no refresh action, so callers must
        /// cope with a null Action.
        /// </summary>
        protected static (string, IWidget, Action) CompressorStatusWidgetFactory(Parameter p)
        {
            return (p.Id, new RxStatusIconWidget(((string)null, (string)null, (string)null)), null);
        }

        /// <summary>
        /// Returns the parameter id, a widget and a refresh action. A numeric parameter with an
        /// enum becomes a toggle, a numeric one without an enum becomes a measure, and any other
        /// parameter becomes a text widget.
        /// </summary>
        protected static (string, IWidget, Action) DefaultWidgetFactory(Parameter p, IUnitSystemService unitSystemService)
        {
            var pn = p as ParameterNumeric;
            if (pn != null)
            {
                if (pn.Enum != null)
                {
                    var widget = new LocalizedToggleWidget(pn.ActualValueAsString, pn.TextId);
                    return (p.Id, widget,
                        () =>
                        {
                            widget.Set(Value: pn.ActualValueAsString);
                            widget.Set(Description: pn.TextId);
                        }
                    );
                }
                else
                {
                    // The initial value and unit are the raw actual value and the parameter's own
                    // unit. Conversion to the user's unit system happens only when the action
                    // runs.
                    var widget = new MeasureWidget(pn.ActualValueAsString, p.Unit.Id, p.TextId);
                    return (p.Id, widget,
                        () =>
                        {
                            // A new converter is made on every refresh, so a change to the unit
                            // system or pressure relation takes effect at the next refresh.
                            var converter = new ParameterValueConverter(p.Unit, unitSystemService.UnitSystem, unitSystemService.PressureRelation);
                            var (value, unit) = (converter.Convert(p, ParameterFormattingExtension.ValueEntry.Actual), converter.Unit);
                            widget.Value = value;
                            widget.Unit = unit;
                        }
                    );
                }
            }
            else
            {
                var text = p as ParameterText;
                // For the value, a text parameter's actual value is used before the generic
                // string. For the unit, the text unit comes first, then the parameter unit, then
                // "UNIT_NONE".
                var widget = new TextWidget(text?.ActualValue ?? p.ActualValueAsString, text?.Unit?.Id ?? p.Unit?.Id ?? "UNIT_NONE", p.TextId);
                return (p.Id, widget,
                    () =>
                    {
                        widget.Set(Value: text?.ActualValue ?? p.ActualValueAsString);
                        widget.Set(Description: text?.TextId ?? p.TextId);
                    }
                );
            }
        }

        /// <summary>
        /// Turns the views into master-detail items, one per known view id that is present, with a
        /// graph item added last when a derived product supplies one.
        /// </summary>
        private IEnumerable<RxMasterDetailWidget.MasterDetailItem> GetDetailWidgets(
            IReadOnlyCollection<View> views,
            IDictionary<string, Func<Parameter, ParameterData>> specialHandlers)
        {
            // Ids missing from Parameters are skipped, and a group is kept only if at least one
            // parameter is readable at the level. Example at level 20: a group of A (read level
            // 10), B (30) and an unknown C becomes a group with A alone, while a group of only B
            // and C is dropped.
            IImmutableList<ImmutableGroup<RxParameterInfo>> GetParameterGroups(View view, int level) =>
                view.Groups.Where(vg => vg.ParameterIds.Where(Parameters.ContainsKey).Select(id => Parameters[id]).Any(p => p.UserLevelRead <= level))
                    .Select(vg =>
                        new ImmutableGroup<RxParameterInfo>(
                            vg.Id,
                            vg.HelpText,
                            vg.DefaultCollapsed ? ImmutableGroup.Mode.Collapsed : ImmutableGroup.Mode.Expanded,
                            vg.ParameterIds.Where(Parameters.ContainsKey).Select(id => Parameters[id])
                                .Where(p => p.UserLevelRead <= level)
                                .Select(p =>
                                    new ParameterInfoService(p,
                                                                level,
                                                                _unitSystemService,        
                                                                ParameterManager,
                                                                DisposableContainer,
                                                                Localizer,
                                                                () => ProductConfig.LanguageId,
                                                                specialHandlers?.GetValue(p.Id))
                                    .Apply(x => new RxParameterInfo(x))
                                )
                        )
                    )
                    .ToImmutableList();

            // Every page here filters at UserLevel.
            IImmutableList<ImmutableGroup<RxParameterInfo>> GetParameterGroupsOverview(View view) => GetParameterGroups(view, level: UserLevel);

            // Its keys choose which views are embedded inside the overview page. Views that the
            // product lacks are left out.
            var overviewOrdering = new Dictionary<ViewId, Func<View, IWidget>>
            {
                [ViewId.Overview]         = view => new RxParameterViewWidget(GetParameterGroupsOverview(view)),
                [ViewId.ConnectAndStart]  = view => new RxParameterViewWidget(GetParameterGroupsOverview(view)),
                [ViewId.Custom]           = view => new RxParameterViewWidget(GetParameterGroupsOverview(view)),
                [ViewId.GetToKnowProduct] = view => new RxParameterViewWidget(GetParameterGroupsOverview(view))
            };

            // Each entry holds an icon id, a title id and a widget factory. The overview factory
            // ignores the view it is given and builds from the views listed above. The alarms
            // entry reuses the shared AlarmDetailsWidget.
            var viewOrdering = new Dictionary<ViewId, (string icon, string title, Func<View, IWidget> f)>{ 
                [ViewId.Overview]      = ("OVERVIEW_ICON_ID"     , "OVERVIEW_TITLE"     , _ => new RxOverviewWidget(overviewOrdering.Keys.Choose(viewId => views.FirstOrNone(v => v.ViewId == viewId))
                                                                                                                          .Select(view => overviewOrdering[view.ViewId](view))
                                                                                                                          .ToImmutableList())),
                [ViewId.Monitoring]    = ("MONITORING_ICON_ID"   , "MONITORING_TITLE"   , view => new RxMonitoringWidget(GetParameterGroupsOverview(view))),
                [ViewId.Configuration] = ("CONFIGURATION_ICON_ID", "CONFIGURATION_TITLE", view => new RxConfigurationWidget(LogicDeviceSubject, DisposableContainer, GetParameterGroupsOverview(view), GetAssociatedParameterIds(), Parameters, _unitSystemService)),
                [ViewId.Alarms]        = ("ALARMS_ICON_ID"       , "ALARMS_TITLE"       , _ => AlarmDetailsWidget)
            };

            // For each key, the first view with that ViewId is used. Keys with no such view, and
            // views whose id is not a key, produce no item.
            return viewOrdering.Keys.Choose(viewId => views.FirstOrNone(v => v.ViewId == viewId))
                                    .Select(view => (view, viewOrdering[view.ViewId]))
                                    .Select(x => new RxMasterDetailWidget.MasterDetailItem(x.Item2.icon, x.Item2.title, x.Item2.f(x.view)))
                               .Concat(GetGraphWidget()?.Apply(gw => new [] { new RxMasterDetailWidget.MasterDetailItem("GRAPH_ICON_ID", "GRAPH_TITLE", gw)}) ?? Enumerable.Empty<RxMasterDetailWidget.MasterDetailItem>())
                               .ToList();
        }

        /// <summary>
        /// The default is no graph. Overriding it with a non-null widget adds a graph item after
        /// the others.
        /// </summary>
        protected virtual IWidget GetGraphWidget() => null;

        /// <summary>
        /// Undefined, or any state not listed, gives null.
        /// </summary>
        protected static string GetCompressorStateIconId(CompressorStatus.State state)
        {
            switch (state)
            {
                case CompressorStatus.State.Stopped:
                    return "compressor-stopped";
                case CompressorStatus.State.Running:
                    return "compressor-running";
                case CompressorStatus.State.Fault:
                    return "compressor-fault";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gives the short status text id, or null for Undefined and any unlisted state.
        /// </summary>
        protected static string GetCompressorStateTextId(CompressorStatus.State state)
        {
            switch (state)
            {
                case CompressorStatus.State.Stopped:
                    return "COMPRESSOR_STATUS_STOPPED_SHORT_STRING";
                case CompressorStatus.State.Running:
                    return "COMPRESSOR_STATUS_RUNNING_SHORT_STRING";
                case CompressorStatus.State.Fault:
                    return "COMPRESSOR_STATUS_FAULT_SHORT_STRING";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Null or NaN gives Undefined. Otherwise Convert.ToInt32 rounds half to even, so 1.5 and
        /// 2.5 both give 2. A number that is not a defined state gives Undefined, and a value
        /// outside the int range makes the conversion throw.
        /// </summary>
        protected static CompressorStatus.State GetCompressorStateFromParameterValue(double? parameterValue)
        {
            if (!parameterValue.HasValue || double.IsNaN(parameterValue.Value))
            {
                return CompressorStatus.State.Undefined;
            }

            int value = Convert.ToInt32(parameterValue.Value);
            if (Enum.IsDefined(typeof (CompressorStatus.State), value))
            {
                return (CompressorStatus.State) value;
            }
            return CompressorStatus.State.Undefined;
        }
        
        public override string Name { get; }
        public sealed override IImmutableList<AlarmType> AlarmTypes { get; }
        public override ILogicDeviceSubject LogicDeviceSubject { get; }
        public override IOperationDispatcher Dispatcher { get; }
        public sealed override Localizer Localizer { get; }
        public sealed override RegisterDictionary Registers { get; }
        public sealed override ParameterDictionary Parameters { get; }
        public override ImmutableList<View> Views { get; }
        public sealed override IProductConfig ProductConfig { get; }
        public sealed override ParameterManager ParameterManager { get; }
        public override IAlarmManager AlarmManager { get; }
        public override IDeviceHandling DeviceHandling { get; }
        public override ISetupVariantManager SetupVariantManager { get; }
        public override ISetupVariantGenerationService SetupVariantGenerationService { get; }

        public RxAlarmDetailsWidget AlarmDetailsWidget { get; } = new RxAlarmDetailsWidget(ImmutableList<AlarmGroup>.Empty);

        public RxMasterDetailWidget RxMasterDetailWidget => _rxMasterDetailWidget ?? (_rxMasterDetailWidget = new RxMasterDetailWidget(GetDetailWidgets(Views, SpecialHandlers).ToImmutableList()));

        public List<IWidget> TileWidgets { get; } = new List<IWidget>();

        /// <summary>
        /// Update registers from a poll without the device's register list.
        /// </summary>
        public void UpdateRegisters(IEnumerable<Value> updatedValues) => UpdateRegisters(updatedValues, null);

        /// <summary>
        /// Assigns the values read from the device during the last poll to the matching registers and marks them active.
        /// Records when all registers have been read for the first time and signals when all parameters have been mapped.
        /// </summary>
        /// <remarks>
        /// This method assumes that once you receive an actual value you will keep receiving them for the entire lifetime of the device. If that is not the case, this method
        /// should be updated with functionality to mark a register as inactive.
        /// </remarks>
        /// <param name="updatedValues">the values that have been read from the device during the last poll - the values will be empty
        /// in the case the device is not online or has not yet been read</param>
        /// <param name="deviceValueInfos">Complete list of registers defined in the device.</param>
        public void UpdateRegisters(IEnumerable<Value> updatedValues, IEnumerable<ValueInfo> deviceValueInfos)
        {
            // Set when a register in this poll already had a value, which means it is at least the
            // second poll of that register. It is the only completeness hint when the device gives
            // no register list.
            var anyRegisterAlreadyRead = false;
            updatedValues?.Iterate(value =>
            {
                // Values whose id has no matching register are ignored.
                var register = Registers.GetValueOrDefault(value.Information.Id);
                if (register != null)
                {
                    if (register.HasActualValue)
                    {
                        anyRegisterAlreadyRead = true;
                    }
                    switch (register)
                    {
                        case RegisterNumeric numericRegister:
                            // The content must be a boxed double or null for numeric registers,
                            // and a string or null for text ones. Any other type makes the cast
                            // throw.
                            numericRegister.ActualValue = (double?) value.Content;
                            numericRegister.Active = true;
                            break;
                        case RegisterText textRegister:
                            textRegister.ActualValue = (string) value.Content;
                            textRegister.Active = true;
                            break;
                        // No default case - registers of new type ignored
                    }
                }
            });

            // Determine if the first poll of all registers has been done. If it has, set the current time if it is not already set
            if (!_areAllRegistersRead)
            {
                // With a device list, reading is complete once every register the device defines
                // has a value. Registers the device does not define are not waited for. Example:
                // if the device lists R1 and R2 and the product also has R3, reading is complete
                // as soon as R1 and R2 have values.
                if (deviceValueInfos != null && deviceValueInfos.Any())
                {
                    if (Registers.All(reg => !deviceValueInfos.Any(vi => vi.Id == reg.Key) || reg.Value.HasActualValue))
                    {
                        _allRegistersReadTimeUtc = DateTime.UtcNow;
                    }
                }
                else
                {
                    // Without a list: the first poll fills the registers, and the second poll that
                    // hits an already-read register records the time.
                    if (anyRegisterAlreadyRead)
                    {
                        _allRegistersReadTimeUtc = DateTime.UtcNow;
                    }
                }
            }

            // All parameters are mapped, if all the mapped registers are read and then either:
            // - no parameters are left without a value - no timeout
            // - timeout reached
            if (!_areAllParametersRead && _areAllRegistersRead)
            {
                // The Any is true while some parameter without a value already has all its mapped
                // registers read, which means mapping is still pending. The timeout is checked
                // only when this method runs: read at 0 s, a call at 1.5 s still waits, and a call
                // at 2 s fires.
                if (!Parameters.Values.Where(p => !p.HasActualValue).ToList().Any(HaveRegistersGotActualValuesMappingToParameter) ||
                    DateTime.UtcNow >= _allRegistersReadTimeUtc.Value.AddMilliseconds(ParameterMappingUpdateTimeoutMS))
                {
                    _areAllParametersRead = true;
                    _allParametersReadSubject.OnNext(true);
                }
            }
        }

        /// <summary>
        /// Asks the parameter manager which registers feed this parameter's actual value, and
        /// requires all of them to have values.
        /// </summary>
        private bool HaveRegistersGotActualValuesMappingToParameter(Parameter parameter)
        {
            var registers = ParameterManager.GetRegistersWithActualValueMappingToParameter(parameter);
            return registers.AllExcludeEmpty(reg => reg.HasActualValue);
        }
        
        /// <summary>
        /// Clears only the Active flag. Values and the read-state tracking stay, and the next
        /// UpdateRegisters sets Active again for the registers in the poll.
        /// </summary>
        public void MarkRegistersInactive()
        {
            Registers.Values.Iterate(r => r.Active = false);
        }

        // The product's pages are handed on once the device's features are there (after the derived products have set their special handlers).
        protected override void OnFeaturesUpdated(FeatureRegistry<ILogicFeature> registry) { UpdateDisposableFeatures(registry); LogicDeviceSubject.ChangeMainPage.OnNext(F.Some(RxMasterDetailWidget)); }

        /// <summary>
        /// Replaces the previous set of disposable features. The old container is disposed first,
        /// and a new one is created only if the registry holds any IDisposable feature.
        /// </summary>
        public void UpdateDisposableFeatures(FeatureRegistry<ILogicFeature> registry)
        {
            _featureContainer?.Dispose();
            _featureContainer = null;

            // Materialised so the features are enumerated only once.
            var disposableFeatures = registry.Features.OfType<IDisposable>().ToList();
            if (disposableFeatures.Any())
            {
                _featureContainer = _featureContainer ?? new DisposableContainer();
                disposableFeatures.Iterate(_featureContainer.Add);
                // Nesting it in the product container means the features are disposed either at
                // the next update or when the product is disposed.
                DisposableContainer.Add(_featureContainer);
            }
        }

        /// <summary>
        /// Holds the disposable features from the latest registry, or null when there were none.
        /// </summary>
        private DisposableContainer _featureContainer;
    }
}
