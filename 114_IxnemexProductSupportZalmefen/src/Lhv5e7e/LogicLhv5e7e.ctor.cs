using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ZALMEFEN.LHV5E7E;

namespace Ixnemex.ProductSupport.Zalmefen.Lhv5e7e
{
	/// <summary>
	/// The product over the ZALMEFEN LHV5E7E product configuration (033) and the features its
	/// device offers.
	/// </summary>
	public partial class LogicLhv5e7e
	{
		public LogicLhv5e7e(string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher,
			IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService)
			: this(name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService, new StrongBox<LelocProductConfig>())
		{
		}

		// The product configuration is kept so the setup variant manager can reach its registers.
		private LogicLhv5e7e(string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher,
			IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService, StrongBox<LelocProductConfig> config)
			: base(name, logicDevice, dispatcher, unitSystemService, setupVariantGenerationService,
				(cr, lanCode) => config.Value = ZALMEFEN.LHV5E7E.ProductConfig.GetProductConfig(
					DataFoundationResource.CreateFromInternalResource().LelocResourceStream, cr, lanCode, 1, setupVariantGenerationService),
				variants => new SetupVariantManager(variants, config.Value.Registers),
				(parameters, alarmTypes) => new ZALMEFEN.LHV5E7E.Alarms.AlarmManager(parameters, alarmTypes, Properties.Resources.ResourceManager),
				cr => new ZALMEFEN.LHV5E7E.Device.DeviceHandling(cr))
		{
		}

		/// <summary>
		/// Parameters, alarms (reset through the parameters) and the device log, each where the
		/// device offers the feature it is built on.
		/// </summary>
		protected override IDictionary<Type, ILogicFeature> CreateLogicFeatures(IEnumerable<IDeviceFeature> features)
		{
			var logicFeatures = base.CreateLogicFeatures(features);
			var parametersFeature = features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().FirstOrDefault();
			if (parametersFeature != null)
			{
				logicFeatures[typeof(ILogicParameterFeature)] = new LogicParameterFeature<LeProtParameterInfo>(parametersFeature, Dispatcher);
				logicFeatures[typeof(ILogicAlarmsFeature)] = new LogicZalmefenAlarmsFeature(AlarmManager, parametersFeature, Dispatcher);
			}

			var deviceLogFeature = features.OfType<IDeviceLogFeature>().FirstOrDefault();
			if (deviceLogFeature != null)
			{
				logicFeatures[typeof(ILogicDeviceLogFeature)] = new LogicLhv5e7eLogFeature(() => ProductFileName(DateTime.Now),
					Registers.Values, Parameters.Values, deviceLogFeature, Dispatcher, DeviceHandling, AllParametersRead);
			}

			return logicFeatures;
		}
	}
}
