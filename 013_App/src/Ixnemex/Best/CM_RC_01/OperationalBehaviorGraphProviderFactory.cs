/*
 * Builds the graph provider for an operational behavior chart. Create turns resource-keyed
 * readings into per-series value transformers, attaches them to a fixed list of graph and
 * annotation models with colours, axes, styles and units, and passes the list to
 * OperationalBehaviorGraphProviderHelper.CreateWithAlarms with the project's alarm types and a
 * localization delegate. Most series plot one reading unchanged. Two temperature series are cut
 * off at a maximum temperature, two pressure series are shifted down by one, and one digital
 * series chooses between two readings based on a third. The maximum temperature is held in static
 * fields that every instance and every call share, and it is refreshed each time a limited series
 * is evaluated.
 */
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Best.Graphs.Provider;
using System;
using System.Collections.Generic;
using Ixnemex.Best.Common.GraphModels;
using System.Windows.Media;
using Ixnemex.Common;
using Ixnemex.Data.Refrigerant;

namespace Ixnemex.Best.CM_RC_01
{
    /// <summary>
    /// Besides the extension manager it keeps no per-instance state. The temperature limit is
    /// static, so every factory and every provider it creates reads and writes the same limit.
    /// </summary>
    class OperationalBehaviorGraphProviderFactory : IOperationalBehaviorGraphProviderFactory
    {
        
        /// <summary>
        /// Holds the extension manager from the most recent Create call and is overwritten on each
        /// call.
        /// </summary>
        IExtensionManager storedExtensionManager;
        public OperationalBehaviorGraphProviderFactory()
        {
            
        }
    
        /// <summary>
        /// Last refrigerant id that was looked up. LimitToMaxTemperature compares against it so the
        /// store is searched only when the id changes. It starts at 0, so a first reading of 0
        /// triggers no lookup.
        /// </summary>
        private static uint lastRefrigerantId = 0;
        /// <summary>
        /// NaN means no limit is known. While it stays NaN, LimitToMaxTemperature returns readings
        /// unchanged.
        /// </summary>
        private static double rfgMaxTemperature = Double.NaN;
        /// <summary>
        /// Every reading key, series label and listener text comes from ResourceStringTable by id.
        /// A series is tied to its data only through these ids and the transformer variable it is
        /// given, not through its position in the list.
        /// </summary>
        public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, IConfigurationManager configManager, ISourceSelector sourceSelector)
        {
            // The same extension manager is used again at the end of this method to fetch resource
            // managers for the localizer.
            storedExtensionManager = extensionManager;
            // Each simple transformer wraps exactly one reading key. The models below take them
            // out of numeric order, so renaming or reordering them must keep each model paired
            // with its transformer.
            var simpleTransformer1 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(4943));
            var simpleTransformer2 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(4964));
            var simpleTransformer3 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(4985));
            var simpleTransformer4 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5012));
            var simpleTransformer5 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5045));
            var simpleTransformer6 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5092));
            var simpleTransformer7 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5129));
            var simpleTransformer8 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5166));
            var simpleTransformer9 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5191));
            var simpleTransformer10 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5224));
            var simpleTransformer11 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5253));
            var simpleTransformer12 = OperationalBehaviorGraphModelTransformer.CreateSimple(ResourceStringTable.GetString(5294));
            // The key array names all three keys the lambda reads, the plotted value plus the
            // refrigerant id and the configured maximum, not just the plotted one.
            var firstLimitTransformer = new OperationalBehaviorGraphModelTransformer((read) => OperationalBehaviorGraphProviderFactory.LimitToMaxTemperature(read, ResourceStringTable.GetString(5341)), new[] { ResourceStringTable.GetString(5341), ResourceStringTable.GetString(5358), ResourceStringTable.GetString(7395) });
            // Uses the same refrigerant and maximum keys as the first limited series, so both
            // series are cut at the same shared static limit.
            var secondLimitTransformer = new OperationalBehaviorGraphModelTransformer((read) => OperationalBehaviorGraphProviderFactory.LimitToMaxTemperature(read, ResourceStringTable.GetString(5387)), new[] { ResourceStringTable.GetString(5387), ResourceStringTable.GetString(5358), ResourceStringTable.GetString(7395) });
            var zeroOffsetTransformer = new OperationalBehaviorGraphModelTransformer((read) =>
            {
                double? value = read(ResourceStringTable.GetString(5404));
                // A null reading does not equal 0, so only an actual zero takes this branch. Zero
                // is handed to NullableDoubleResetter.Reset and is not shifted to -1.
                if (value == 0d)
                {
                    NullableDoubleResetter.Reset(ref value);
                    return value;
                }
                value = read(ResourceStringTable.GetString(5404));
                // A missing reading is also routed through Reset, starting from a null local.
                if (!value.HasValue)
                {
                    double? empty = null;
                    NullableDoubleResetter.Reset(ref empty);
                    return empty;
                }
                // Any other reading is lowered by one, for example 3.5 becomes 2.5.
                return value - 1d;
            }, new[] { ResourceStringTable.GetString(5404) });
            var offsetTransformer = new OperationalBehaviorGraphModelTransformer((read) =>
            {
                double? value = read(ResourceStringTable.GetString(5425));
                if (value == 0d)
                {
                    NullableDoubleResetter.Reset(ref value);
                    return value;
                }
                value = read(ResourceStringTable.GetString(5425));
                if (!value.HasValue)
                {
                    double? empty = null;
                    NullableDoubleResetter.Reset(ref empty);
                    return empty;
                }
                // Same rule as the transformer above, applied to its own key: 0 goes to Reset,
                // null goes to Reset from null, and 2 becomes 1.
                return value - 1d;
            }, new[] { ResourceStringTable.GetString(5425) });
            var plainTransformer = new OperationalBehaviorGraphModelTransformer((read) =>
            {
                double? value = read(ResourceStringTable.GetString(5446));
                // Zero goes through Reset. Every other value, including null, is returned exactly
                // as read.
                if (value == 0d)
                {
                    NullableDoubleResetter.Reset(ref value);
                    return value;
                }
                return read(ResourceStringTable.GetString(5446));
            }, new[] { ResourceStringTable.GetString(5446) });
            var quadrantTransformer = new OperationalBehaviorGraphModelTransformer((read) =>
            {
                // Only a reading of exactly 4 selects the second source. Any other value,
                // including null or NaN, falls through to the first source.
                if (read(ResourceStringTable.GetString(5545)) == 4d)
                {
                    // A zero from the chosen source becomes NaN, while null is passed through as
                    // null because the conditional's type is double?.
                    return read(ResourceStringTable.GetString(5514)) == 0d ? Double.NaN : read(ResourceStringTable.GetString(5514));
                }
                return read(ResourceStringTable.GetString(5483)) == 0d ? Double.NaN : read(ResourceStringTable.GetString(5483));
            }, new[] { ResourceStringTable.GetString(5483), ResourceStringTable.GetString(5514), ResourceStringTable.GetString(5545) });
            // The Localizer combines the product configuration's localizer with this extension's
            // resource managers, and only its Localize method is handed over as a delegate. Only
            // two models carry event-listener lists: one secondary-right series and the closing
            // annotation model.
            return OperationalBehaviorGraphProviderHelper.CreateWithAlarms(sourceSelector, string.Empty, new List<GraphModelBase>()
            {new OperationalBehaviorGraphModel(ResourceStringTable.GetString(5582), Color.FromRgb(0, 112, 192), true, firstLimitTransformer, AxisPosition.Left, GraphStyle.Solid, null, GraphLineWeight.Normal, -1, UnitType.Temperature, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(5633), Colors.Red, true, secondLimitTransformer, AxisPosition.Left, GraphStyle.Solid, null, GraphLineWeight.Normal, -1, UnitType.Temperature, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(5682), Color.FromRgb(112, 48, 160), true, simpleTransformer2, AxisPosition.Left, GraphStyle.Solid, null, GraphLineWeight.Thin, -1, UnitType.Temperature, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(5727), Color.FromRgb(255, 192, 0), false, simpleTransformer1, AxisPosition.Left, GraphStyle.Solid, null, GraphLineWeight.Thin, -1, UnitType.Temperature, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(5788), Color.FromRgb(248, 203, 173), false, simpleTransformer3, AxisPosition.Left, GraphStyle.Solid, null, GraphLineWeight.Thin, -1, UnitType.Temperature, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(5835), Color.FromRgb(147, 147, 147), true, simpleTransformer6, AxisPosition.SecondaryRight, GraphStyle.Solid, new List<GraphEventListener>()
            {new GraphEventListener(ResourceStringTable.GetString(5892), ResourceStringTable.GetString(5939), Color.FromRgb(70, 170, 70), EventPoint.End), new GraphEventListener(ResourceStringTable.GetString(5980), ResourceStringTable.GetString(6031), Color.FromRgb(200, 50, 50), EventPoint.End), new GraphEventListener(ResourceStringTable.GetString(6076), ResourceStringTable.GetString(6139), Color.FromRgb(70, 170, 70), EventPoint.Start), new GraphEventListener(ResourceStringTable.GetString(6196), ResourceStringTable.GetString(6257), Colors.DarkOrange, EventPoint.Start)}, GraphLineWeight.Thin, -1, UnitType.None, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6312), Color.FromRgb(0, 0, 0), true, simpleTransformer7, AxisPosition.SecondaryRight, GraphStyle.Solid, null, GraphLineWeight.Thin, -1, UnitType.None, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6369), Color.FromRgb(0, 0, 0), false, simpleTransformer8, AxisPosition.SecondaryRight, GraphStyle.TripleDash, null, GraphLineWeight.Thin, -1, UnitType.Temperature, LegendVisibility.Visible), 
            new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6428), Color.FromRgb(0, 112, 192), false, simpleTransformer5, AxisPosition.SecondaryRight, GraphStyle.Solid, null, GraphLineWeight.Thin, -1, UnitType.None, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6507), Color.FromRgb(191, 143, 0), false, simpleTransformer9, AxisPosition.Digital, GraphStyle.Solid, null, GraphLineWeight.Thin, 0, UnitType.None, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6548), Color.FromRgb(0, 112, 192), false, simpleTransformer10, AxisPosition.Digital, GraphStyle.Solid, null, GraphLineWeight.Thin, 1, UnitType.None, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6597), Color.FromRgb(0, 112, 192), false, zeroOffsetTransformer, AxisPosition.SecondaryLeft, GraphStyle.Dashed, null, GraphLineWeight.Normal, -1, UnitType.Pressure, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6656), Color.FromRgb(255, 0, 0), false, offsetTransformer, AxisPosition.SecondaryLeft, GraphStyle.Dashed, null, GraphLineWeight.Thin, -1, UnitType.Pressure, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6719), Color.FromRgb(147, 147, 147), false, simpleTransformer4, AxisPosition.SecondaryLeft, GraphStyle.Solid, null, GraphLineWeight.Thin, -1, UnitType.Time, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6804), Color.FromRgb(7, 120, 28), true, plainTransformer, AxisPosition.SecondaryRight, GraphStyle.Solid, null, GraphLineWeight.Normal, -1, UnitType.Percent, LegendVisibility.Visible), 
            new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6843), Color.FromRgb(7, 120, 28), true, simpleTransformer11, AxisPosition.SecondaryRight, GraphStyle.TripleDash, null, GraphLineWeight.Normal, -1, UnitType.Percent, LegendVisibility.Visible), new OperationalBehaviorGraphModel(ResourceStringTable.GetString(6908), Color.FromRgb(7, 120, 28), true, quadrantTransformer, AxisPosition.Digital, GraphStyle.Solid, null, GraphLineWeight.Thin, 2, UnitType.None, LegendVisibility.Visible), new OperationalBehaviorAnnotationModel(ResourceStringTable.GetString(6973), Color.FromRgb(1, 1, 1), true, GraphStyle.Solid, GraphLineWeight.Thin, -1, simpleTransformer12, AxisPosition.Annotation, LegendVisibility.Visible, new List<GraphEventListener>()
            {new GraphEventListener(ResourceStringTable.GetString(7024), ResourceStringTable.GetString(7075), Colors.Black, EventPoint.End), new GraphEventListener(ResourceStringTable.GetString(7128), ResourceStringTable.GetString(7179), Colors.Red, EventPoint.End), new GraphEventListener(ResourceStringTable.GetString(7232), ResourceStringTable.GetString(7283), Colors.Green, EventPoint.End)})}, projectContext.AlarmManager.AlarmTypes, ResourceStringTable.GetString(7336), new Localizer((ILocalizedStringLookup)LelocProductConfigCast.Cast(projectContext.ProductConfig).DataProvider.Localizer, extensionManager.GetResourceManagers(projectContext.ExtensionGuid)).Localize);
        }
        
        #region OperationalBehaviorGraphModelTransformer extensions
    
    
        /// <summary>
        /// Gets or sets the maximum temperature limit of the refrigerant.
        /// </summary>
        private static double RfgMaxTemperature
        {
            get
            {
                return rfgMaxTemperature;
            }
            set
            {
                rfgMaxTemperature = value;
            }
        }

        /// <summary>
        /// Refreshes the shared limit and then filters one reading against it. Both limited series
        /// call this on every evaluation, so the last call to run decides the limit both of them
        /// use.
        /// </summary>
        private static double? LimitToMaxTemperature(Func<string, double?> read, string key)
        {
            // Always maintain the configured maximum temperature as the system state changes
            double? configuredMaxTemperature = read(ResourceStringTable.GetString(7395));
            // A configured value always wins over the refrigerant lookup. A configured NaN still
            // has a value, so it sets the limit to NaN and turns the cut-off off.
            if (configuredMaxTemperature.HasValue)
                RfgMaxTemperature = configuredMaxTemperature.Value;
            else
            {
                // The refrigerant id is consulted only when no configured maximum is present.
                // Otherwise the previous limit stays in place.
                double? refrigerantValue = read(ResourceStringTable.GetString(5358));
                if (refrigerantValue.HasValue && !Double.IsNaN(refrigerantValue.Value))
                {
                    // Convert rounds to the nearest integer, with ties going to the even number,
                    // so 7.6 gives 8 and 12.5 gives 12. A negative or too-large value throws
                    // OverflowException.
                    var refrigerantId = Convert.ToUInt32(refrigerantValue);
                    if (refrigerantId != lastRefrigerantId)
                    {
                        // The id is stored before the lookup, so an id missing from the store is
                        // not searched again, and the earlier limit stays in effect.
                        lastRefrigerantId = refrigerantId;
                        if (RefrigerantStore.Index.TryGetValue(lastRefrigerantId, out var refrigerantInfo))
                        {
                            // Only a successful lookup replaces the limit. A failed lookup leaves
                            // whatever value was set before.
                            RfgMaxTemperature = refrigerantInfo.Limits.MaxTemperature;
                        }
                    }
                }
            }

            // With a limit of 60, a reading of 45 returns 45, while 60 or 70 returns NaN because
            // the test is strictly less-than. When a limit is known, null and NaN readings also
            // compare false and become NaN. With no limit, the reading is returned as is,
            // including null.
            return Double.IsNaN(RfgMaxTemperature) ? read(key) :
                (read(key) < RfgMaxTemperature ?
                    read(key) : Double.NaN);
        }
    
#endregion
    
    }
}
