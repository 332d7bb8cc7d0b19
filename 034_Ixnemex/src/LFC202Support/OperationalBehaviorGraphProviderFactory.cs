/*
 * Builds the operational-behavior graph for a project. Each curve gets a transformer that reads
 * one or more named channels, and the curve models, one of which carries event markers, go to a
 * helper that adds alarms and localized labels. Most curves read a single channel directly. Two
 * compute their value from the current data source, which is checked each time a value is read
 * rather than once when the graph is built.
 */
namespace LFC202Support
{
	using System.Collections.Generic;
	using System.Windows.Media;
	using Ixnemex.Best.Common;
	using Ixnemex.Best.Common.Extension;
	using Ixnemex.Best.Common.GraphModels;
	using Ixnemex.Best.Common.Models;
	using Ixnemex.Best.Graphs.Factory;
	using Ixnemex.Best.Graphs.Provider;
	using Ixnemex.Common;
	using Ixnemex.Datalog.DataSource;

	internal class OperationalBehaviorGraphProviderFactory : IOperationalBehaviorGraphProviderFactory
	{
		/// <summary>
		/// Overwritten by each Create call. It is read only within Create, to fetch resource
		/// managers for the localizer.
		/// </summary>
		private IExtensionManager extensionManager;

		public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, IConfigurationManager configManager, ISourceSelector sourceSelector)
		{
			this.extensionManager = extensionManager;

			var countTransformer1 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.ReadString(1509));
			var countTransformer2 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.ReadString(1550));
			var capacityTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.ReadString(1583));
			var fanTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.ReadString(1626));
			var openingTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.ReadString(1667));
			var pressureTransformer1 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.ReadString(1694));
			var pressureTransformer2 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringTable.ReadString(1741));
			// The lambdas capture sourceSelector, so switching the data source later changes what
			// these transformers return. Each transformer is given the channel names it may read;
			// the scaled one lists both channels because it picks between them.
			var currentValueTransformer = new OperationalBehaviorGraphModelTransformer(c => ReadCurrentValue(sourceSelector, c), new[] { StringTable.ReadString(1788) });
			var scaledValueTransformer = new OperationalBehaviorGraphModelTransformer(c => ReadScaledValue(sourceSelector, c), new[] { StringTable.ReadString(1827), StringTable.ReadString(1868) });
			// Its four listeners draw upward or downward triangles in the given colors. The model
			// is added to the list below, and its name is also passed to the alarm helper.
			var eventGraphModel = new OperationalBehaviorGraphModel(StringTable.ReadString(1907), Color.FromRgb(0, 0, 0), true, scaledValueTransformer, AxisPosition.Y_LEFT_THIN, GraphStyle.Default, new List<GraphEventListener>
			{
				new GraphEventListener(StringTable.ReadString(1966), StringTable.ReadString(2013), Color.FromRgb(70, 170, 70), EventPoint.TriangleUp),
				new GraphEventListener(StringTable.ReadString(2054), StringTable.ReadString(2105), Color.FromRgb(200, 50, 50), EventPoint.TriangleUp),
				new GraphEventListener(StringTable.ReadString(2150), StringTable.ReadString(2213), Color.FromRgb(70, 170, 70), EventPoint.TriangleDown),
				new GraphEventListener(StringTable.ReadString(2270), StringTable.ReadString(2331), Colors.DarkOrange, EventPoint.TriangleDown)
			}, GraphLineWeight.Normal, -1, UnitType.Pressure, LegendVisibility.OnChart);
			List<OperationalBehaviorGraphModel> coefficientGraphModels;
			// The models are handed to the helper in list order. The last two pass false for the
			// flag that every other model here sets to true.
			coefficientGraphModels = new List<OperationalBehaviorGraphModel>
			{
			new OperationalBehaviorGraphModel(StringTable.ReadString(2386), Color.FromRgb(191, 143, 0), true, countTransformer1, AxisPosition.Y_LEFT, GraphStyle.Default, null, GraphLineWeight.Normal, -1, UnitType.WholeNumber, LegendVisibility.OnChart),
			new OperationalBehaviorGraphModel(StringTable.ReadString(2447), Color.FromRgb(248, 203, 173), true, countTransformer2, AxisPosition.Y_LEFT, GraphStyle.Default, null, GraphLineWeight.Normal, -1, UnitType.WholeNumber, LegendVisibility.OnChart),
			new OperationalBehaviorGraphModel(StringTable.ReadString(2500), Color.FromRgb(0, 0, 0), true, capacityTransformer, AxisPosition.Y_RIGHT, GraphStyle.Default, null, GraphLineWeight.Normal, -1, UnitType.CapacityPercent, LegendVisibility.OnChart),
			new OperationalBehaviorGraphModel(StringTable.ReadString(2563), Color.FromRgb(198, 89, 17), true, fanTransformer, AxisPosition.Y_RIGHT, GraphStyle.Default, null, GraphLineWeight.Normal, -1, UnitType.RelativeFanIndication, LegendVisibility.OnChart),
			new OperationalBehaviorGraphModel(StringTable.ReadString(2624), Color.FromRgb(0, 176, 80), true, openingTransformer, AxisPosition.Y_RIGHT, GraphStyle.Default, null, GraphLineWeight.Normal, -1, UnitType.OpeningGrade, LegendVisibility.OnChart),
			eventGraphModel,
			new OperationalBehaviorGraphModel(StringTable.ReadString(2671), Color.FromRgb(0, 0, 0), true, currentValueTransformer, AxisPosition.Y_LEFT_THIN, GraphStyle.DottedLine, null, GraphLineWeight.Normal, -1, UnitType.Pressure, LegendVisibility.OnChart),
			new OperationalBehaviorGraphModel(StringTable.ReadString(2730), Color.FromRgb(17, 89, 198), false, pressureTransformer1, AxisPosition.Y_LEFT_THIN, GraphStyle.Default, null, GraphLineWeight.Normal, -1, UnitType.Pressure, LegendVisibility.OnChart),
			new OperationalBehaviorGraphModel(StringTable.ReadString(2797), Color.FromRgb(143, 191, 0), false, pressureTransformer2, AxisPosition.Y_LEFT_THIN, GraphStyle.Default, null, GraphLineWeight.Normal, -1, UnitType.Pressure, LegendVisibility.OnChart)
			};
			// Combines the product config's localizer with the resource managers registered for
			// the project's extension GUID. Localize is passed on as a delegate for the helper to
			// call.
			var localizer = new Localizer((ILocalizedStringLookup)LelocProductConfigCast.Cast(projectContext.ProductConfig).DataProvider.Localizer, this.extensionManager.GetResourceManagers(projectContext.ExtensionGuid));
			return OperationalBehaviorGraphProviderHelper.CreateWithAlarms(sourceSelector, StringTable.ReadString(2864), coefficientGraphModels, projectContext.AlarmManager.AlarmTypes, eventGraphModel.Name, localizer.Localize);
		}

		private static double? ReadCurrentValue(ISourceSelector sourceSelector, System.Func<string, double?> readValue)
		{
			// Returns a channel value only for log file sources and null for any other source.
			if (sourceSelector.CurrentSource.DatalogSource == Ixnemex.Datalog.DatalogSource.LogFile)
			{
				return readValue(StringTable.ReadString(1788));
			}
			else
			{
				return null;
			}
		}

		private static double? ReadScaledValue(ISourceSelector sourceSelector, System.Func<string, double?> readValue)
		{
			// Log files provide the second listed channel directly; other sources supply the first
			// channel, which is rescaled here.
			if (sourceSelector.CurrentSource.DatalogSource == Ixnemex.Datalog.DatalogSource.LogFile)
			{
				return readValue(StringTable.ReadString(1868));
			}
			else
			{
				// Maps the read value by value / 400 * 100. For example, 200 becomes 0.5 and then
				// 50, and 400 becomes 100; a null read stays null through the lifted arithmetic.
				var value = readValue(StringTable.ReadString(1827));
				var divisor = 400.0;
				var ratio = value / divisor;
				var factor = 100.0;
				var scaledValue = ratio * factor;
				return scaledValue;
			}
		}
	}
}
