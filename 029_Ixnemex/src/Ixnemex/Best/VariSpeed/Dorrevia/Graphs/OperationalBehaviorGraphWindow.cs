/*
 * Registers a composable extension that adds graph content to the window with the id
 * OperationalBehaviorGraphWindow, and builds the set of series that window plots. The exported
 * extension supplies the GraphFactory type, whose base class takes GraphProviderFactory as its
 * generic argument. That provider factory's Create builds one transformer per series. It wraps
 * each one with a name, colour, axis and unit into a model, then passes the list, the project's
 * alarm types and a localizing function to the alarm-aware provider helper. Computed series read
 * other channels through the lookup delegate each transformer receives.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Windows.Media;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Common;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Leloc.DataProvider;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Graphs
{
	/// <summary>
	/// The metadata pairs this export with an extension id and with the same window id that the
	/// workbench window class returns.
	/// </summary>
	[Export(typeof(IWindowExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
	[ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
	class OperationalBehaviorGraphWindowExtension : IWindowExtensionPoint, IFrameworkElementFactoryCreator
	{
		public string Name => "VariSpeed";

		public Type GetFrameworkElementFactoryType() => typeof(GraphFactory);

		/// <summary>
		/// Only a factory type is supplied, so the window and view model types are both null.
		/// </summary>
		public Type GetWindowType() => null;

		public Type GetViewModelType() => null;

		/// <summary>
		/// Every injected service goes straight to the base constructor; the generic argument is
		/// what ties this factory to GraphProviderFactory.
		/// </summary>
		public class GraphFactory : OperationalBehaviorGraphFactory<GraphProviderFactory>
		{
			public GraphFactory(
				IExtensionManager extensionManager,
				IConfigurationManager configManager,
				IProjectContextProvider projectContextProvider,
				ILanguageService languageService,
				IUnitSystemService unitSystemService)
				: base(extensionManager, configManager, projectContextProvider, languageService, unitSystemService)
			{
			}
		}
	}

	internal class GraphProviderFactory : IOperationalBehaviorGraphProviderFactory
	{
		IExtensionManager e_extensionManager;

		#region IOperationalBehaviorGraphProviderFactory

		public IGraphProvider Create(
			IProjectContext projectContext,
			IExtensionManager extensionManager,
			IConfigurationManager configManager,
			ISourceSelector sourceSelector)
		{
			// Each call overwrites the stored manager with the one passed in.
			this.e_extensionManager = extensionManager;

            // Each simple transformer is built from a single named channel.
            OperationalBehaviorGraphModelTransformer flowTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple("Flow");
            OperationalBehaviorGraphModelTransformer pressureTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple("Pressure");
            OperationalBehaviorGraphModelTransformer motorSpeedTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple("MotorSpeed");
            OperationalBehaviorGraphModelTransformer motorTorqueTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple("MotorTorque");
            OperationalBehaviorGraphModelTransformer pumpPowerTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple("PumpPower");

            // Returns (Flow − Pressure) × 100 / (PumpPower − Pressure); for example 10, 4 and 16
            // give 600 / 12 = 50. Nullable arithmetic makes the result null when any read is null.
            // A zero denominator yields infinity or NaN rather than an exception. The trailing
            // names match the channels the lambda reads.
            OperationalBehaviorGraphModelTransformer pumpEfficiency = new OperationalBehaviorGraphModelTransformer((actual) =>
                {
                    double? flow = actual("Flow");
                    double? pressure = actual("Pressure");

                    double? flowMeter3 = flow - pressure;
                    double CONST = 100.0;
                    double? flowMeters3Times100 = flowMeter3 * CONST;

                    double? motorPower = actual("PumpPower");
                    pressure = actual("Pressure");

                    double? power = motorPower - pressure;


                    return flowMeters3Times100 / power;
                }, "Flow", "Pressure", "PumpPower");

            // Same shape as the previous lambda, using MotorSpeed, MotorTorque and PumpPower:
            // (speed − torque) × 100 / (power − torque), so 50, 20 and 80 give 3000 / 60 = 50.
            OperationalBehaviorGraphModelTransformer efficiencyTransformer = new OperationalBehaviorGraphModelTransformer((actual) =>
                {
                    double? motorSpeed = actual("MotorSpeed");
                    double? motorTorque = actual("MotorTorque");

                    double? difference = motorSpeed - motorTorque;
                    double? differenceTimes100 = difference * 100.0;

                    double? motorPower = actual("PumpPower");
                    motorTorque = actual("MotorTorque");

                    double? maximumHydraulicPower = motorPower - motorTorque;

                    return differenceTimes100 / maximumHydraulicPower;

                }, "MotorSpeed", "MotorTorque", "PumpPower");

            OperationalBehaviorGraphModelTransformer deltaTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple("ControlMode");

            OperationalBehaviorGraphModelTransformer environmentPressureDifferenceTransformer = new OperationalBehaviorGraphModelTransformer(
                (actual) =>
                {
                    // Only when OperatingMode is 7 does this return bit 4 of ControlMode, as 0 or
                    // 1: ControlMode 48 gives 48 >> 4 = 3, and 3 & 1 = 1. A null OperatingMode
                    // counts as 0, so it gives NaN like every other mode; a null ControlMode
                    // counts as 0 and gives 0.
                    if ((int)actual("OperatingMode").GetValueOrDefault() == 7)
                    {
                        double? controlMode = actual("ControlMode");
                        return ((int)controlMode.GetValueOrDefault() >> 4) & 1;
                    }
                    return double.NaN;
                }, "ControlMode", "OperatingMode");

            // Each model's transformer, not its display name, decides which channel or formula is
            // drawn, so check the transformer argument when editing a series.
            List<OperationalBehaviorGraphModel> models = new List<OperationalBehaviorGraphModel>
            {
					new OperationalBehaviorGraphModel("Flow", Color.FromRgb(191, 143, 0), true, flowTransformer, default(AxisPosition), default(GraphStyle), null, GraphLineWeight.Normal, -1, UnitType.Flow, default(LegendVisibility)),
					new OperationalBehaviorGraphModel("Requested Flow", Colors.Black, true, pressureTransformer, AxisPosition.Outer, default(GraphStyle), null, GraphLineWeight.Normal, -1, UnitType.Head, default(LegendVisibility)),

					new OperationalBehaviorGraphModel("Pump Power", Color.FromRgb(0,176,80), false, motorSpeedTransformer, AxisPosition.Outer, default(GraphStyle), null, GraphLineWeight.Normal, -1, UnitType.Percent, default(LegendVisibility)),
					new OperationalBehaviorGraphModel("Pressure", Color.FromRgb(198, 89, 17), true, motorTorqueTransformer, AxisPosition.Outer, default(GraphStyle), null, GraphLineWeight.Normal, -1, UnitType.Pressure, default(LegendVisibility)),
					new OperationalBehaviorGraphModel("Motor Speed", Color.FromRgb(244,176,132), false, pumpPowerTransformer, AxisPosition.Outer, default(GraphStyle), null, GraphLineWeight.Normal, -1, UnitType.Percent, default(LegendVisibility)),
					new OperationalBehaviorGraphModel("Motor Torque", Colors.Black, false, pumpEfficiency, AxisPosition.Left, GraphStyle.Dotted, null, GraphLineWeight.Normal, -1, default(UnitType), default(LegendVisibility)),
					new OperationalBehaviorGraphModel("Efficiency", Colors.Black, false, efficiencyTransformer, AxisPosition.Left, GraphStyle.Dotted, null, GraphLineWeight.Normal, -1, default(UnitType), default(LegendVisibility)),

                    new OperationalBehaviorGraphModel("Pump Efficiency", Color.FromRgb(0, 176, 80), false, environmentPressureDifferenceTransformer, AxisPosition.InnerLeft, default(GraphStyle), null, GraphLineWeight.Normal, 0, default(UnitType), default(LegendVisibility)),

					new OperationalBehaviorGraphModel("EnvironmentPresssureCompensationActive", Colors.Black, true, deltaTransformer, AxisPosition.Outer2, default(GraphStyle), null, GraphLineWeight.Normal, -1, UnitType.Digital, default(LegendVisibility)),
			};

			// Strings are localized with the resource managers registered for the project's
			// extension id, and only the Localize method is handed on.
			Localizer rm = new Localizer(new LocalizedStringLookup(), extensionManager.GetResourceManagers(projectContext.ExtensionGuid));
			// The source label is an empty string, and the name passed after the alarm types is
			// spelled exactly like the last model's name.
			return OperationalBehaviorGraphProviderHelper.CreateWithAlarms(
				sourceSelector,
				string.Empty,
				models,
				projectContext.AlarmManager.AlarmTypes,
				"EnvironmentPresssureCompensationActive",
				rm.Localize);
		}

		#endregion
	}
}
