/*
 * Adapts the LFC100 device to the product-support framework by handing the base class factories
 * for the product configuration, setup variant manager, alarm manager and device handling. The
 * product-configuration factory stores its result in a shared box that the setup variant factory
 * then reads, so the configuration must be built before the variant manager or config.Value is
 * still null. Four compressor-status parameters are cached once, and ComprStatusStr is routed to a
 * handler that composes its display text from them. Parameter, alarm and device-log features are
 * added on top of the base ones according to the device features present, and stored logs become
 * graph data through TransformAsync.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Alarms.Core;
using Ixnemex.Alarms.Models;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Properties;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.DataProvider;
using Ixnemex.Datalog;
using Ixnemex.Device.DeviceHandling;
// using Ixnemex.Device.Models; (declared nowhere in the suite)
using Ixnemex.LFC;
using Ixnemex.LFC.Alarms;
using Ixnemex.LFC100;
// using Ixnemex.LFC100.Alarms; (declared nowhere in the suite)
using Ixnemex.LFC100.Device;
using Ixnemex.LFC100.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.ProductSupport.Data.Processing;
using Ixnemex.ProductSupport.Lfc100.Graphs;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Product;
using Microsoft.Extensions.Logging;
using static Ixnemex.Common.Functional.F;
using State = Ixnemex.Core.Logic.CompressorStatus.State;
using Model = Ixnemex.Core.Models;
using Param = Ixnemex.ProductSupport.Model.ParameterData;

namespace Ixnemex.ProductSupport.Lfc100
{
    /// <summary>
    ///     The logic for LFC100 product support
    /// </summary>
    public class LogicLfc100 : ProductBase<MappingLibraryExtensionPoint>, IProduct, IDisposable
    {
        /// <summary>
        /// Shared by every instance; only warnings and above are traced.
        /// </summary>
        private static ILogger _log = new TraceLogger(LogLevel.Warning);

        /// <summary>
        /// Fixed identity of this product; it is the same for every instance.
        /// </summary>
        public static Guid ProductGuid { get; } = new Guid("06FFFF4A-F4A4-4758-813B-507E05F1A56C");

        private const string InternalParam_ComprStatus = "_INT_CompressorStatus";

        /// <summary>
        /// Mapped parameter ids; Compressor, CompressorSerial, Refrigerant and ColdPlateValveType
        /// form the single associated group returned by GetAssociatedParameterIds.
        /// </summary>
        private const string MappedParam_ActualComprLoad    = "ActualComprLoad";
        private const string MappedParam_EvaporatingTemp    = "EvaporatingTemp";
        private const string MappedParam_CondensingTemp     = "CondensingTemp";
        private const string MappedParam_OilTemp            = "OilTemp";
        private const string MappedParam_CapRegSetpoint     = "CapRegSetpoint";
        private const string MappedParam_Compressor         = "Compressor";
        private const string MappedParam_CompressorSerial   = "CompressorSerial";
        private const string MappedParam_Refrigerant        = "Refrigerant";
        private const string MappedParam_ColdPlateValveType = "ColdPlateValveType";

        /// <summary>
        /// Keyed by StatusCmd, StatusState, ShCycRemain and StDlyRemain, filled once in the
        /// constructor, so the status handler needs no lookup by name on each call.
        /// </summary>
        private readonly ImmutableDictionary<string, ParameterNumeric> _comprStatusStrParams;
        // ReSharper disable once InconsistentNaming
        private DisposableContainer _featureContainer;
        /// <summary>
        /// ComprStatusStr is the special-handled parameter; the FC_Status and CompStatus ids are
        /// the inputs its handler reads.
        /// </summary>
        private const string ComprStatusStr = "ComprStatusStr";
        private const string StatusCmd      = "LFC100.FC_Status.StatusCmd";
        private const string StatusState    = "LFC100.FC_Status.StatusState";
        private const string StatusString   = "LFC100.FC_Status.StatusString";
        private const string ShCycRemain    = "LFC100.CompStatus.ShCycRemain";
        private const string StDlyRemain    = "LFC100.CompStatus.StDlyRemain";

        private const string DeviceRunParameterName = "DeviceRun";
        private const string LogicDeviceId          = "LOGICDEVICE_LFC100";
        private const string LogicDeviceName        = "CSV";
        /// <summary>
        /// Passed as the product id to LFCAlarmManager in the constructor.
        /// </summary>
        private const string AlarmManagerProductId  = "LFC100";

        private Param DisableCommisioningParams( Parameter parameter )
        {
            // Builds parameter data the same way the status handler does, with the same localizer
            // and the running-compressor change rule, but always forces IsWritable to false.
            return parameter.Create( ParameterManager.IsParameterChangeAllowedWhileCompressorRunning( parameter ), None, ParameterManager, txtId => Localizer.Localize( ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId ) )
                .With( IsWritable: false );
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="LogicLfc100" /> class.
        /// </summary>
        public LogicLfc100( string name, ILogicDeviceSubject logicDevice, Ixnemex.Comm.Core.Operation.IOperationDispatcher dispatcher, IUnitSystemService unitSystemService, Ixnemex.Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService )
            : this( name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService, new System.Runtime.CompilerServices.StrongBox<Ixnemex.Leloc.IProductConfig>() )
        {
        }

        // The product configuration is kept so the setup variant manager can reach its registers.
        private LogicLfc100( string name, ILogicDeviceSubject logicDevice, Ixnemex.Comm.Core.Operation.IOperationDispatcher dispatcher, IUnitSystemService unitSystemService, Ixnemex.Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService, System.Runtime.CompilerServices.StrongBox<Ixnemex.Leloc.IProductConfig> config )
            : base( name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService,
                (cr, lanCode) => config.Value = LFC100.ProductConfig.GetProductConfig( cr, lanCode, 1, setupVariantGenerationService ),
                variants => new Ixnemex.Core.SetupVariants.SetupVariantManager( variants, config.Value.GetRegisters().ToImmutableDictionary( r => r.Id ) ),
                (p, at) => new LFCAlarmManager( AlarmManagerProductId, p, at, Ixnemex.Common.Properties.Resources.ResourceManager, false ),
                (contextReg) => new DeviceHandling( contextReg ) )
        {
            // The explicit cast throws if any of the four parameters is not a ParameterNumeric, so
            // construction fails instead of the status handler failing later.
            _comprStatusStrParams = new[] { StatusCmd, StatusState, ShCycRemain, StDlyRemain }
                .Select( id => ( id, (ParameterNumeric)Parameters[id] ) )
                .ToImmutableDictionary( x => x.Item1, x => x.Item2 );

            // ComprStatusStr is routed to its special handler instead of normal handling.
            SpecialHandlers.Add( ComprStatusStr, ComprStatusStrWorkAround );
        }

        /// <summary>
        /// The name is built by the product configuration from the given time, all current
        /// parameter values and the localizer; the log feature calls this with DateTime.Now each
        /// time it needs a name.
        /// </summary>
        public string ProductFileName( DateTime dateTime )
        {
            return LFC100.ProductConfig.GetFileName( dateTime, Parameters.Values, Some( Localizer ) );
        }

        /// <summary>
        /// Explicit interface implementation that only forwards to the base class.
        /// </summary>
        void IProduct.UpdateRegisters(IEnumerable<Value> updatedValues, IEnumerable<ValueInfo> deviceValueInfos)
        {
            base.UpdateRegisters(updatedValues, deviceValueInfos);
        }

        /// <summary>
        /// Explicit interface implementation that only forwards to the base class.
        /// </summary>
        void IProduct.MarkRegistersInactive()
        {
            base.MarkRegistersInactive();
        }

        protected Param ComprStatusStrWorkAround( Parameter parameter )
        {
            // A missing state becomes NaN, and NaN equals neither 0, 3, 4 nor 10, so with both
            // registers active it falls through to the combined "{0}: {1}" text.
            Double statusValue = _comprStatusStrParams[StatusState].ActualValue ?? double.NaN;
            bool statusCmdActive   = Registers.GetValueOrDefault( "FC_Status.StatusCmd" )?.Active   ?? false;
            bool statusStateActive = Registers.GetValueOrDefault( "FC_Status.StatusState" )?.Active ?? false;

            // If either FC_Status register is inactive or the state is 0, the device's own
            // StatusString text is shown, with an empty string when it has none.
            if ( !statusCmdActive ||
                 !statusStateActive ||
                 statusValue == 0 )
            {
                return parameter.Create( ParameterManager.IsParameterChangeAllowedWhileCompressorRunning( parameter ), None, ParameterManager, txtId => Localizer.Localize( ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId ) )
                    .With( Value: Parameters[StatusString].ActualValueAsString ?? string.Empty );
            }


            // State 3 appends the short-cycle countdown to the state text. For example, 125
            // seconds remaining formats as "(2:05)".
            // A missing value gives NaN, and TimeSpan.FromSeconds throws on NaN, so state 3
            // without a ShCycRemain value shows the state text alone, as state 10.
            double shortCycleRemain = _comprStatusStrParams[ShCycRemain].ActualValue ?? double.NaN;
            if ( statusValue == 3 && !double.IsNaN( shortCycleRemain ) )
            {
                // Minutes and Seconds are TimeSpan components, so whole hours do not appear: 3725
                // seconds shows as "(2:05)".
                TimeSpan t               = TimeSpan.FromSeconds( shortCycleRemain );

                // The escaped braces leave a literal "{0}" placeholder, which is filled from
                // LocalizableValueParams with the state text, giving for example "state text
                // (2:05)".
                return parameter.Create( ParameterManager.IsParameterChangeAllowedWhileCompressorRunning( parameter ), None, ParameterManager, txtId => Localizer.Localize( ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId ) )
                    .With( Value: $"{{0}} ({t.Minutes:D1}:{t.Seconds:D2})", LocalizableValueParams: new[] {((Parameter) _comprStatusStrParams[StatusState]).ActualValueAsString ?? string.Empty} );
            }

            if ( statusValue == 4 )
            {
                // State 4 formats the StDlyRemain countdown in the same way that state 3 formats
                // ShCycRemain.
                double statusDelayRemain = _comprStatusStrParams[StDlyRemain].ActualValue ?? double.NaN;
                TimeSpan t               = TimeSpan.FromSeconds( statusDelayRemain );

                return parameter.Create( ParameterManager.IsParameterChangeAllowedWhileCompressorRunning( parameter ), None, ParameterManager, txtId => Localizer.Localize( ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId ) )
                    .With( Value: $"{{0}} ({t.Minutes:D1}:{t.Seconds:D2})", LocalizableValueParams: new[] { (  (Parameter) _comprStatusStrParams[StatusState]).ActualValueAsString ?? string.Empty } );
            }

            // State 10, and state 3 without a ShCycRemain value, show only the state text, with no
            // countdown.
            if ( statusValue == 10 || statusValue == 3 )
            {
                return parameter.Create( ParameterManager.IsParameterChangeAllowedWhileCompressorRunning( parameter ), None, ParameterManager, txtId => Localizer.Localize( ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId ) )
                    .With( Value: ((Parameter) _comprStatusStrParams[StatusState]).ActualValueAsString ?? string.Empty );
            }

            string statusCmdStr   = ((Parameter) _comprStatusStrParams[StatusCmd]).ActualValueAsString ?? string.Empty;
            string statusStateStr = ((Parameter) _comprStatusStrParams[StatusState]).ActualValueAsString ?? string.Empty;

            // When both texts are empty, an empty value is returned rather than a bare ": ".
            if ( statusCmdStr == string.Empty && statusStateStr == string.Empty )
            {
                return parameter.Create( ParameterManager.IsParameterChangeAllowedWhileCompressorRunning( parameter ), None, ParameterManager, txtId => Localizer.Localize( ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId ) )
                    .With( Value: string.Empty );
            }

            // Any other state shows the command and state texts side by side, for example "command
            // text: state text".
            return parameter.Create( ParameterManager.IsParameterChangeAllowedWhileCompressorRunning( parameter ), None, ParameterManager, txtId => Localizer.Localize( ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId ) )
                .With( Value: "{0}: {1}", LocalizableValueParams: new[] {statusCmdStr, statusStateStr} );
        }


        /// <inheritdoc />
        public Task<Result<IParameterDataProvider>> TransformAsync( IEnumerable<ILoggedData> loggedDatas, CancellationToken token )
        {
            // A fresh configuration is built for each call and is not written to the shared box,
            // so the configuration held by the setup variant manager stays as it was. The event
            // name and the number 20 are passed unchanged to the graph data processor.
            return GraphDataProcessor.TransformAsync<MappingLibraryExtensionPoint>( loggedDatas, (cr, lanCode) => LFC100.ProductConfig.GetProductConfig( cr, lanCode, 1, SetupVariantGenerationService, false, null ), "EVENT:Power Down", 20, token );
        }

        /// <inheritdoc />
        protected override IWidget GetGraphWidget()
        {
            // The graph widget wraps a single LFC100 operational-behaviour graph.
            return new RxGraphWidget( new List<IWidget> { new LFC100OperationalBehaviorGraphWidget() }.ToImmutableList() );
        }

        /// <inheritdoc />
        protected override IImmutableList<IImmutableList<string>> GetAssociatedParameterIds()
        {

            // The four ids form one group, so the result is a list that holds a single inner list.
            ImmutableList<string> productIds = new[]
            {
               MappedParam_Compressor,
               MappedParam_CompressorSerial,
               MappedParam_Refrigerant,
               MappedParam_ColdPlateValveType
            }.ToImmutableList();

            // The type argument widens the element type so the outer list matches the return type
            // IImmutableList<IImmutableList<string>>.
            return new[] { productIds }.ToImmutableList<IImmutableList<string>>();
        }

        /// <summary>
        /// Parameters, alarms (reset through the parameters) and the device log, each where the
        /// device offers the feature it is built on.
        /// </summary>
        protected override IDictionary<Type, ILogicFeature> CreateLogicFeatures( IEnumerable<IDeviceFeature> features )
        {
            // The base features come first, and the entries set below replace any base entry
            // stored under the same type key.
            var logicFeatures = base.CreateLogicFeatures( features );
            // Only a parameters feature typed with LeProtParameterInfo qualifies, and if several
            // are offered the first one is used.
            var parametersFeature = features.OfType<Ixnemex.Comm.Core.Features.IDeviceParametersFeature<Ixnemex.Comm.LeProt.LeProtParameterInfo>>().FirstOrDefault();
            if ( parametersFeature != null )
            {
                logicFeatures[typeof( ILogicParameterFeature )] = new LogicParameterFeature<Ixnemex.Comm.LeProt.LeProtParameterInfo>( parametersFeature, Dispatcher );
                // The alarms feature is built on the same parameters feature, so alarms are only
                // offered when parameters are.
                logicFeatures[typeof( ILogicAlarmsFeature )] = new LogicLfc100AlarmsFeature( AlarmManager, parametersFeature, Dispatcher );
            }

            // A stored device log is decoded with the LFC100 device log description (069) and turned into graph data by TransformAsync.
            logicFeatures[typeof( ILogicDeviceLogDecodeFeature )] = new LogicDeviceLogDecodeFeature( new Ixnemex.LFC100.DeviceLog.DeviceLogBase(), TransformAsync );

            // The log feature is added only when the device offers a log feature; decoding a
            // stored log above does not depend on it.
            var deviceLogFeature = features.OfType<Ixnemex.Comm.Core.Features.IDeviceLogFeature>().FirstOrDefault();
            if ( deviceLogFeature != null )
            {
                // The file name is passed as a lambda, so it is computed with the current time and
                // the current parameter values at each use rather than once here.
                logicFeatures[typeof( ILogicDeviceLogFeature )] = new LogicLfc100LogFeature( () => ProductFileName( DateTime.Now ),
                    Registers.Values, Parameters.Values, deviceLogFeature, Dispatcher, DeviceHandling, AllParametersRead );
            }

            // The returned dictionary is the one from the base class, now holding the added or
            // replaced entries.
            return logicFeatures;
        }
    }
}
