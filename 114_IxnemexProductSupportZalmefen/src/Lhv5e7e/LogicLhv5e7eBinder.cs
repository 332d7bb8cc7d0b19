using System;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ZALMEFEN.LHV5E7E;
using Ixnemex.Leloc;
// using Ixnemex.ProductSupport.Data.CreateLogfile; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Widget;
using Ixnemex.ProductSupport.Product;
using Microsoft.Extensions.Logging;
using static Ixnemex.Common.Functional.F;
// using static Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.Graphs.Lhv5e7eCompressorActiveGraphWidget; (declared nowhere in the suite)
// using static Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.Graphs.Lhv5e7eOperationalBehaviorGraphWidget; (declared nowhere in the suite)
using static Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.ViewIds;

namespace Ixnemex.ProductSupport.Zalmefen.Lhv5e7e
{
	/// <summary>
	/// Connects this product to the framework, both from a live device and from a stored product
	/// id.
	/// </summary>
	public class LogicLhv5e7eBinder : ILogicDeviceBinder
	{
		private readonly IUnitSystemService _unitSystemService;
		private readonly ISetupVariantGenerationService _setupVariantGenerationService;

		/// <summary>
		/// Create a new instance of type LogicLhv5e7eBinder
		/// </summary>
		public LogicLhv5e7eBinder(IUnitSystemService unitSystemService,
			ISetupVariantGenerationService setupVariantGenerationService)
		{
			// Both services are handed to every product instance this binder creates.
			_unitSystemService = unitSystemService;
			_setupVariantGenerationService = setupVariantGenerationService;
		}

		/// <summary>
		/// Binds only devices already wrapped by the recogniser; any other device yields no
		/// product.
		/// </summary>
		private Option<IProduct> BindLogicDevice(IDevice device, string name, ILogicDeviceSubject logicDevice,
			IOperationDispatcher dispatcher) =>
			device is Lhv5e7eDevice
				? Some<IProduct>(new LogicLhv5e7e(name, logicDevice, dispatcher, _unitSystemService,
					_setupVariantGenerationService))
				: None;

		/// <summary>
		/// Lets the product be created without a connection, matched by its fixed product guid.
		/// </summary>
		private Option<IProduct> BindLogicDevice(Guid guid, string name, ILogicDeviceSubject logicDevice,
			IOperationDispatcher dispatcher) =>
			guid.Equals(LogicLhv5e7e.ProductGuid)
				? Some<IProduct>(new LogicLhv5e7e(name, logicDevice, dispatcher, _unitSystemService,
					_setupVariantGenerationService))
				: None;

		/// <summary>
		/// Returns a <see cref="ProductRecognizer"/> which can be used to
		/// instantiate the current device or look it up in the DataFoundation.
		/// </summary>
		public ProductRecognizer ProductRecognizer() => new ProductRecognizer(
			(device, _) => Lhv5e7eDevice.Accept(device)
				? Some<IDevice>(new Lhv5e7eDevice((LeProtDevice) device))
				: None,
			BindLogicDevice, BindLogicDevice);

		/// <summary>
		/// Returns a <see cref="ParamDefEmbeddedResourceHelper"/>, which can be used to
		/// localize parameter definitions for this product.
		/// </summary>
		public static Option<ParamDefEmbeddedResourceHelper> ParamDefs =>
			Some(new ParamDefEmbeddedResourceHelper(
				"Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.ParamDefs."));
	}
}
