using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.DataProvider;
using Ixnemex.Datalog;
using Ixnemex.ZALMEFEN.LHV5E7E;
using Ixnemex.ZALMEFEN.LHV5E7E.Device;
// using Ixnemex.ZALMEFEN.LHV5E7E.Program; (declared nowhere in the suite)
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.ProductSupport.Data.Annotations.KeyRegisters; (declared nowhere in the suite)
// using Ixnemex.ProductSupport.Data.Annotations.MenuRelationships; (declared nowhere in the suite)
// using Ixnemex.ProductSupport.Data.Annotations.ParameterRestrictions; (declared nowhere in the suite)
// using Ixnemex.ProductSupport.Data.Annotations.ParameterVR.Messages; (declared nowhere in the suite)
// using Ixnemex.ProductSupport.Data.CreateLogfile; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Data.Processing;
using Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.Graphs;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
// using Ixnemex.ProductSupport.Model.Menu; (declared nowhere in the suite)
// using Ixnemex.ProductSupport.Model.ParameterManipulation; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Model.Widget;
// using Ixnemex.ProductSupport.Model.Widget.Data.Converters; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Product;
using TraceLogger=Ixnemex.Comm.Core.TraceLogger;
using Microsoft.Extensions.Logging;
using static Ixnemex.Common.Functional.F;
// using static Ixnemex.ZALMEFEN.LHV5E7E.LicenseFeatureConstants; (declared nowhere in the suite)
// using static Ixnemex.ZALMEFEN.LHV5E7E.StateConstants; (declared nowhere in the suite)
// using static Ixnemex.ZALMEFEN.LHV5E7E.ReverseEngineeredConstants; (declared nowhere in the suite)
// using static Ixnemex.ProductSupport.Data.Annotations.Common.VisibilityRestrictionType; (declared nowhere in the suite)
using static Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.ViewIds;
// using static Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.Graphs.Lhv5e7eCompressorActiveGraphWidget; (declared nowhere in the suite)
// using static Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.Graphs.Lhv5e7eOperationalBehaviorGraphWidget; (declared nowhere in the suite)
// using static Ixnemex.ProductSupport.ProductConstants; (declared nowhere in the suite)
// using static Ixnemex.ProductSupport.Zalmefen.Lhv5e7e.Constants; (declared nowhere in the suite)

namespace Ixnemex.ProductSupport.Zalmefen.Lhv5e7e
{
	public partial class LogicLhv5e7e : ProductBase<MappingLibraryExtensionPoint>, IProduct, IDisposable
	{
		/// <summary>
		/// Shared by all instances; only warnings and more severe entries are logged.
		/// </summary>
		private static ILogger _log = new TraceLogger(LogLevel.Warning);
		private DisposableContainer _featureContainer;

		/// <summary>
		/// These ids must match the parameter names the unit reports, or lookups return nothing.
		/// </summary>
		private const string IsDeviceRunningParam = "DeviceRun";
		private const string Fcapi_FrqSet = "_USER.FCAPI.FrqSet";
		private const string Input_T0 = "_USER.Input.T0";
		private const string Input_TC = "_USER.Input.TC";
		private const string Input_Tsh = "_USER.Input.Tsh";
		private const string Input_Troom = "_USER.Input.Troom";
		private const string Animation_StatusIcon = "_USER.Animation.StatusIcon";
		private const string Param_ZALMEFENCode = "_USER.Param.ZALMEFENCode";
		private const string Param_ModelCode = "_USER.Param.ModelCode";
		private const string Control_RFGtype = "_USER.Control.RFGtype";
		private const string Control_CapMode = "_USER.Control.CapMode";
		private const string Param_WeekProgram = "_USER.Program.Select";

		/// <summary>
		/// Creates a known device guid for our product. This can be used
		/// together with ILogicDeviceBinder.ProductRecognizer to instantiate
		/// this product without conencting to devices.
		/// </summary>
		public static Guid ProductGuid => new Guid("7794bc99-46b9-4d2c-916f-ad0e99822017");

		/// <summary>
		/// Explicit interface members forward to the base implementation so the interface calls
		/// reach it.
		/// </summary>
		void IProduct.UpdateRegisters(IEnumerable<Value> updatedValues) => base.UpdateRegisters(updatedValues);

		void IProduct.MarkRegistersInactive() => base.MarkRegistersInactive();

		#region Widgets
		/// <summary>
		/// Adds the Advanced view after the base views, with an empty title.
		/// </summary>
		public override ImmutableList<View> Views => base.Views.Add(new View(Advanced.ToString(), string.Empty, new ParameterGroup[0]));
		#endregion

		/// <summary>
		/// Returns the product file name based on the parameters of this device.
		/// </summary>
		public string ProductFileName(DateTime dateTime) =>
			ZALMEFEN.LHV5E7E.ProductConfig.GetFileName(dateTime, Parameters.Values);

		/// <summary>
		/// Transforms the logged data and returns an IParameterDataProvider.
		/// </summary>
		public Task<Result<IParameterDataProvider>> TransformAsync(IEnumerable<ILoggedData> loggedDatas, CancellationToken token)
			=> GraphDataProcessor.TransformAsync<MappingLibraryExtensionPoint>(loggedDatas,
				(cr, lanCode) => ZALMEFEN.LHV5E7E.ProductConfig.GetProductConfig(
					DataFoundationResource.CreateFromInternalResource().LelocResourceStream, cr, lanCode,
					1, SetupVariantGenerationService), "EVENT:Power Down", 20, token);

		/// <summary>
		/// Builds parameter data with every optional override left empty and the final flag false,
		/// so the parameter is shown but not editable during commissioning.
		/// </summary>
		private ParameterData DisableCommisioningParams(Parameter parameter)
		{
			return ParameterDataExtensions.Create(parameter,
				this.ParameterManager.IsParameterChangeAllowedWhileCompressorRunning(parameter),
				None,
				this.ParameterManager, 
				txtId => Localizer.Localize(ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, txtId))
				.With(null, null, null, null, null, null, null, null, false);
		}

		/// <summary>
		/// The graph view holds only the operational behaviour graph.
		/// </summary>
		protected override IWidget GetGraphWidget() => new RxGraphWidget(new IWidget[]
		{
			new Lhv5e7eOperationalBehaviorGraphWidget()
		}.ToImmutableList());

		/// <summary>
		/// Parameters in one group are treated as linked settings: code, model, refrigerant type
		/// and capacity mode belong together.
		/// </summary>
		protected override IImmutableList<IImmutableList<string>> GetAssociatedParameterIds()
		{
			var groupA = new[]
			{
				Param_ZALMEFENCode,
				Param_ModelCode,
				Control_RFGtype,
				Control_CapMode
			};

			return new IImmutableList<string>[]
			{
				groupA.ToImmutableList(),
			}.ToImmutableList();
		}

		/// <summary>
		/// Throws if the firmware version string in the resource is not a valid version.
		/// </summary>
		private Version GetLatestFwVersion() =>
			new System.Version(DataFoundationResource.CreateFromInternalResource().CurrentFirmwareVersion);
	}
}
