using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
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
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ICP.Device;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.ProductSupport.Bluetooth;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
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

        /// <summary>
        /// Parameters, the Bluetooth unlock and the parameter differences, each where the device
        /// offers the feature it is built on.
        /// </summary>
        protected override IDictionary<Type, ILogicFeature> CreateLogicFeatures(IEnumerable<IDeviceFeature> features)
        {
            var logicFeatures = base.CreateLogicFeatures(features);
            var parametersFeature = features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().FirstOrDefault();
            if (parametersFeature != null)
            {
                logicFeatures[typeof(ILogicParameterFeature)] = new LogicParameterFeature<LeProtParameterInfo>(parametersFeature, Dispatcher);
            }

            var unlockFeature = features.OfType<IBluetoothUnlockFeature>().FirstOrDefault();
            if (unlockFeature != null)
            {
                logicFeatures[typeof(ILogicBluetoothUnlockFeature)] = new LogicBluetoothUnlockFeature(unlockFeature, Dispatcher);
            }

            logicFeatures[typeof(ILogicParameterDiffFeature)] = new LogicParameterDiffFeature(ParameterManager, Parameters.Values, UserLevel);
            return logicFeatures;
        }
    }
}
