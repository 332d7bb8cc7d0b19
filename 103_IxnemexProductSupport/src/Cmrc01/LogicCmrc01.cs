using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Ixnemex.Alarms.Manager;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.CM_RC_01;
using Ixnemex.CM_RC_01.Mapping;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ICP.Device;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.ProductSupport.Bluetooth;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Product;

namespace Ixnemex.ProductSupport.Cmrc01
{
    /// <summary>
    /// The CM-RC-01 product over its product configuration (011), the setup variant manager over its
    /// registers and the ICP device handling, with the features its device offers.
    /// </summary>
    public class LogicCmrc01 : ProductBase<MappingLibraryExtensionPoint>, IProduct, IDisposable
    {
        /// <summary>
        /// The known product guid, used with ILogicDeviceBinder.ProductRecognizer to create this
        /// product without connecting to a device.
        /// </summary>
        public static Guid ProductGuid => new Guid(CM_RC_01.Constants.PRODUCT_GUID);

        public LogicCmrc01(string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher,
            IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService)
            : this(name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService, new StrongBox<LelocProductConfig>())
        {
        }

        private readonly IUnitSystemService _unitSystemService;

        // The product configuration is kept so the setup variant manager and the device handling can reach its items.
        private LogicCmrc01(string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher,
            IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService, StrongBox<LelocProductConfig> config)
            : base(name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService,
                (cr, lanCode) => config.Value = CM_RC_01.ProductConfig.GetProductConfig(
                    DataFoundationResource.CreateFromInternalResource().LelocResourceStream, cr, lanCode, 1, setupVariantGenerationService, true, new[] { "SOLDETIX", "BEST" }),
                variants => new SetupVariantManager(variants, config.Value.Registers),
                (parameters, alarmTypes) => new IxnemexAlarmManager(parameters, alarmTypes),
                cr => new IcpDeviceHandling(config.Value.Parameters, config.Value.Registers, cr))
        {
            _unitSystemService = unitSystemService;
        }

        void IProduct.UpdateRegisters(IEnumerable<Value> updatedValues) => base.UpdateRegisters(updatedValues);

        void IProduct.MarkRegistersInactive() => base.MarkRegistersInactive();

        /// <summary>
        /// Compressor type, refrigerant type and serial number belong together.
        /// </summary>
        protected override IImmutableList<IImmutableList<string>> GetAssociatedParameterIds() =>
            ImmutableList.Create<IImmutableList<string>>(
                ImmutableList.Create(
                    LelocParameterNames.Identification_TORDALIONumber,
                    LelocParameterNames.Identification_RefrigerantType,
                    LelocParameterNames.Identification_SerialNumber));

        /// <summary>The data item used to reset the alarms (the ICP device handling's reset command).</summary>
        private static readonly (string Id, double Value) AlarmResetCommand = ("Control.AlarmReset", 65535);

        /// <summary>
        /// The product's pages, with the alarms page of its alarm manager (its LeLoc data names no alarms view).
        /// </summary>
        public override ImmutableList<View> Views => base.Views.Add(new View(((int)ViewId.Alarms).ToString(), "Alarms", new ParameterGroup[0]));

        /// <summary>
        /// Parameters, alarms, configuration transfers, the Bluetooth unlock, the device log and the
        /// parameter differences, each where the device offers the feature it is built on.
        /// </summary>
        protected override IDictionary<Type, ILogicFeature> CreateLogicFeatures(IEnumerable<IDeviceFeature> features)
        {
            var logicFeatures = base.CreateLogicFeatures(features);
            var parametersFeature = features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().FirstOrDefault();
            if (parametersFeature != null)
            {
                logicFeatures[typeof(ILogicParameterFeature)] = new LogicParameterFeature<LeProtParameterInfo>(parametersFeature, Dispatcher);
                logicFeatures[typeof(ILogicAlarmsFeature)] = new LogicAlarmsFeature(AlarmManager, AlarmResetCommand, parametersFeature, Dispatcher);
                logicFeatures[typeof(ILogicConfigurationFeature)] = new LogicConfigurationFeature<LeProtParameterInfo>(parametersFeature, Dispatcher, Registers,
                    null, SetupVariantManager, null, UpdateRegisters, AllParametersRead.Select(_ => DeviceHandling.IsDeviceRunning()), DisposableContainer, DeviceHandling);
            }

            var unlockFeature = features.OfType<IBluetoothUnlockFeature>().FirstOrDefault();
            if (unlockFeature != null)
            {
                logicFeatures[typeof(ILogicBluetoothUnlockFeature)] = new LogicBluetoothUnlockFeature(unlockFeature, Dispatcher);
            }

            var deviceLogFeature = features.OfType<IDeviceLogFeature>().FirstOrDefault();
            if (deviceLogFeature != null)
            {
                logicFeatures[typeof(ILogicDeviceLogFeature)] = new LogicDeviceLogFeature(ProductGuid,
                    () => CM_RC_01.ProductConfig.GetFileName(DateTimeOffset.Now, Parameters.Values, Localizer.ToOption()),
                    Registers.Values, Parameters.Values, deviceLogFeature, Dispatcher, DeviceHandling, AllParametersRead);
            }

            logicFeatures[typeof(ILogicParameterDiffFeature)] = new LogicParameterDiffFeature(ParameterManager, Parameters.Values, UserLevel);
            return logicFeatures;
        }

        /// <summary>
        /// With the pages, the device card gets its tiles.
        /// </summary>
        protected override void OnFeaturesUpdated(FeatureRegistry<ILogicFeature> registry)
        {
            base.OnFeaturesUpdated(registry);
            LogicDeviceSubject.ChangeTiles.OnNext(Tiles);
        }

        private IImmutableList<IWidget> _tiles;

        /// <summary>
        /// A widget for each parameter of the overview, refreshed when its value changes.
        /// </summary>
        private IImmutableList<IWidget> Tiles => _tiles ?? (_tiles = Views.Where(v => v.ViewId == ViewId.Overview)
            .SelectMany(v => v.Groups).SelectMany(g => g.ParameterIds).Where(Parameters.ContainsKey).Distinct()
            .Select(id =>
            {
                var (_, widget, refresh) = DefaultWidgetFactory(Parameters[id], _unitSystemService);
                refresh();
                void OnValueChanged(object sender, PropertyChangedEventArgs e)
                {
                    if (e.PropertyName == nameof(ParameterNumeric.ActualValue))
                    {
                        refresh();
                    }
                }
                DisposableContainer.AddNew(() => Parameters[id].PropertyChanged += OnValueChanged, () => Parameters[id].PropertyChanged -= OnValueChanged);
                return widget;
            })
            .ToImmutableList());
    }
}
