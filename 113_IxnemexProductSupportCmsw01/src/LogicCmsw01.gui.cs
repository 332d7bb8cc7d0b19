using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Ixnemex.ProductSupport.Icp;
// using Ixnemex.ProductSupport.Icp.Features; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Bluetooth;
using Ixnemex.CM_SW_01;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
// using Ixnemex.Comm.LeProt.Properties; (declared nowhere in the suite)
using Ixnemex.Core.Logic;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.Exceptions; (declared nowhere in the suite)
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.DataProvider;
using Ixnemex.Datalog;
// using Ixnemex.Graph.Formats; (declared nowhere in the suite)
// using Ixnemex.Graph.Format; (declared nowhere in the suite)
// using Ixnemex.Graph.IO; (declared nowhere in the suite)
// using Ixnemex.ProductSupport.Events; (declared nowhere in the suite)
// using Ixnemex.ProductSupport.Models.Icp; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Model;
// using Ixnemex.ProductSupport.Model.Models; (declared nowhere in the suite)
// using Ixnemex.ProductSupport.Model.CrossCutting; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Model.Widget;
// using Ixnemex.ProductSupport.Model.Widget.Selectors; (declared nowhere in the suite)
using Microsoft.Extensions.Logging;
using static Ixnemex.ProductSupport.Product.ProductBase<Ixnemex.CM_SW_01.Mapping.MappingLibraryExtensionPoint>;
// using Ixnemex.Core.Models.Icp; (declared nowhere in the suite)
using Ixnemex.CM_SW_01.Mapping;
// using Ixnemex.CM_SW_01.MotorStart; (declared nowhere in the suite)
// using Ixnemex.Leloc.Validation; (declared nowhere in the suite)
using Ixnemex.Device.DeviceHandling;
// using Ixnemex.ProductSupport.Alarms; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Cmsw01.Graphs;
using Ixnemex.ProductSupport.Data.Processing;
// using Ixnemex.ProductSupport.Widgets; (declared nowhere in the suite)
// using Ixnemex.Graph.Service; (declared nowhere in the suite)
using Ixnemex.Graph;

namespace Ixnemex.ProductSupport.Cmsw01
{
    public partial class LogicCmsw01 : IcpProductBase<MappingLibraryExtensionPoint>
    {
        /// <summary>
        /// Only warnings and more severe messages are emitted.
        /// </summary>
        private static ILogger _log = new TraceLogger(LogLevel.Warning);

        public LogicCmsw01(
                string name,
                ILogicDeviceSubject device,
                IOperationDispatcher logicEngine,
                IUnitSystemService unitSystemService,
                ISetupVariantGenerationService setupVariantGenerationService)
            : this(name, device, logicEngine, unitSystemService, setupVariantGenerationService, new System.Runtime.CompilerServices.StrongBox<Ixnemex.Leloc.DataProvider.LelocProductConfig>())
        {
            // add localized temperature type for screen 4
            AddLocalizedDisplayUnit(
                this.PageBuilderForScreen4,
                new[]
                {
                    TemperatureRegisterIds.TdisRegisterId,
                    TemperatureRegisterIds.TsucRegisterId,
                    "_USER.CompStatus.SatTempSuc",
                    "_USER.CompStatus.SatTempDis",
                    "_USER.Control.Setpoint",
                    TemperatureRegisterIds.OutdoorTempRegisterId,
                    TemperatureRegisterIds.TbrineinRegisterId,
                    TemperatureRegisterIds.TbrineoutRegisterId,
                    TemperatureRegisterIds.TwwtInRegisterId,
                    TemperatureRegisterIds.TwwtOutRegisterId,
                    CurrentRegisterIds.PeakCurrentRegisterId,
                    CurrentRegisterIds.TotalCurrentRegisterId
                });

            // Screens 1, 2 and 4 are wired together; a register appearing on several screens gets
            // a handler for each entry.
            var widgets = PageBuilderForScreen1.Concat(PageBuilderForScreen2).Concat(PageBuilderForScreen4);

            foreach (var kv in widgets)
            {
                // A local function per iteration, so each closure captures its own entry's refresh
                // action.
                void UpdateWidgetWithRegistersCmsw01()
                {
                    kv.Value.Item2.Invoke();
                }

                // the compressor status widget shows an icon and a text that follow the compressor state
                if (kv.Key == "_INT_CompressorStatus" && kv.Value.Item1 is RxStatusIconWidget widget)
                {
                    Parameters[kv.Key].PropertyChanged += OnComponentStatusChanged;

                    // The numeric value is truncated to int before being mapped to a state, so the
                    // icon and text are correct even before the first change event.
                    var initialState = (CompressorStatus.State) (int) ((ParameterNumeric) Parameters[kv.Key]).ActualValue.Value;

                    widget.IconId = GetCompressorStateIconId(initialState);
                    widget.TextId = GetCompressorStateTextId(initialState);

                    void OnComponentStatusChanged(object s, PropertyChangedEventArgs e)
                    {
                        // Only changes to the actual value switch the icon; other property
                        // notifications are ignored.
                        if (e.PropertyName == nameof(ParameterNumeric.ActualValue))
                        {
                            var state = (CompressorStatus.State) (int) ((ParameterNumeric) s).ActualValue.Value;

                            widget.IconId = GetCompressorStateIconId(state);
                            widget.TextId = GetCompressorStateTextId(state);
                        }
                    }
                }

                // if the widget is MeasureWidget, add a property changed event handler
                // so when the ActualValue of the register changed, it refreshes all the widgets
                // related to the register and its dimension group
                if (kv.Value.Item1 is MeasureWidget)
                {
                    Parameters[kv.Key].PropertyChanged += (s, e) =>
                    {
                        // These handlers are never detached, so they live as long as the parameter
                        // models.
                        if (e.PropertyName == nameof(ParameterNumeric.ActualValue))
                        {
                            UpdateWidgetWithRegistersCmsw01();
                        }
                    };

                    // Unit system changes also refresh the widget; this subscription is disposed
                    // with the product container, unlike the property handler above.
                    DisposableContainer.Add(
                        Observable.FromEventPattern<UnitSystemChangeEventArgs>(
                            h => unitSystemService.OnUnitSystemChange += h,
                            h => unitSystemService.OnUnitSystemChange -= h)
                                .Subscribe(_ => UpdateWidgetWithRegistersCmsw01()));

                    // Initial refresh so the widget shows a value before any change arrives.
                    UpdateWidgetWithRegistersCmsw01();
                }
            }

            // When a firmware check is requested, the embedded latest version is compared against
            // the versions device handling knows, and the product signals if it is unknown. This
            // subscription is not added to any disposable container.
            LogicDeviceSubject.WhenFirmwareVersionShouldBeChecked.Where(shouldBeChecked => shouldBeChecked.Equals(true)).Subscribe(shouldBeChecked =>
            {
                Version latestFwVersion = GetLatestFwVersion();
                if (!DeviceHandling.IsFirmwareKnown(latestFwVersion))
                {
                    LogicDeviceSubject.ShouldNotifyUnknownFwVersion.OnNext(true);
                }
            });


        }

        protected override IDictionary<Type, ILogicFeature> CreateLogicFeatures(IEnumerable<IDeviceFeature> lf)
        {
            // The file name is computed when it is requested, so it carries the time of logging
            // rather than the time of construction.
            string logFileNameFunc() => CM_SW_01.ProductConfig.GetFileName(DateTimeOffset.Now, Parameters.Values, Localizer.ToOption());

            var features = base.CreateLogicFeatures(lf);

            // (103's product base hands the device features over: each logic feature is built on the one it needs)
            var parametersFeature = lf.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().FirstOrDefault();
            features.Add(typeof(ILogicBluetoothUnlockFeature),
                lf.OfType<IBluetoothUnlockFeature>().Select(f => new LogicBluetoothUnlockFeature(f, Dispatcher)).FirstOrDefault());

            features.Add(typeof(ILogicDeviceLogFeature),
                lf.OfType<IDeviceLogFeature>().Select(
                    f => new LogicCmsw01LogFeature(logFileNameFunc,
                                                    Registers.Values,
                                                    Parameters.Values,
                                                    f,
                                                    Dispatcher,
                                                    DeviceHandling,
                                                    AllParametersRead)).FirstOrDefault());
            features.Add(typeof(ILogicAlarmsFeature),
                parametersFeature == null ? null :
                    new LogicIcpAlarmsFeature(
                                AlarmManager,
                                parametersFeature,
                                Dispatcher));

            features.Add(typeof(ILogicParameterDiffFeature),
                    new LogicParameterDiffFeature(ParameterManager, Parameters.Values, 20));

            // Factories may yield null when the device lacks the underlying feature; those entries
            // are dropped.
            return features.Where(kv => kv.Value != null).ToDictionary(kv => kv.Key, kv => kv.Value);
        }
    }
}
