/*
 * Builds the graph provider for an operational behavior view. Each plotted signal is wrapped in a
 * transformer: either CreateSimple, which passes one named subsector channel through, or a lambda
 * that derives a value such as a difference, a percentage or a single status bit from other
 * channels read through the source callback. The transformers are attached to graph models with
 * colour, axis, style, weight and unit, and all go into one list in a fixed order. One graph
 * depends on a configuration check and one on the user level. Event listeners for alarms and
 * inclinometer states ride on the annotation and marker models, and the list is handed to a helper
 * together with a localizer and the project's alarm types.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.Conf;
using Ixnemex.Best.Graphs.Extensions;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Core.Models;
using Ixnemex.Datalog.DataSource;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Extensions
{
    /// <summary>
    /// Implements the operational graph factory interface. Its only state is the extension manager
    /// captured during Create, and every transformer and graph model is rebuilt from scratch on
    /// each call.
    /// </summary>
    internal class OperationalGraphProviderFactory : IOperationalBehaviorGraphProviderFactory
    {
        /// <summary>
        /// Overwritten on every Create call and read only at the end of that same call.
        /// </summary>
        private IExtensionManager _extensionManager;

        /// <inheritdoc/>
        public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, IConfigurationManager configManager, ISourceSelector sourceSelector)
        {
            // Stored first because the localizer built at the end reads this field rather than the
            // parameter.
            _extensionManager = extensionManager;
            // True only when the unscrambled customer identity from application configuration
            // equals the configured developer-graph password converted to a plain string. The flag
            // only decides whether the distance-pulse transformer is created.
            var validCustomerWatchHours = Customer.UnscramblePassword(configManager.GetApplicationValue(ApplicationValues.CATEGORY_CUSTOMER, ApplicationValues.IDENTITY_CUSTOMER, string.Empty, false)) == SecureExtensions.ToUnsecureString(ConfInfo.CustomerPasswordLFCDeveloperGraphs);
            // Each CreateSimple call here wraps one named channel for plotting unchanged; values
            // are computed only in the lambda-based transformers further down.
            var odoSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_Odo");
            var tgtASSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_ASSubsector_tgt");
            var actASSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_ASSubsector_act");
            var tgtACTCSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_ACTC_tgt");
            var actACTCSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_ACTC_act");
            var ccModeSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_cc_mode");
            var cruisingSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_Cruising");
            // When the flag is false this stays null, and that null is still passed to the
            // LFC_Graph_CC_MODE model below.
            var distancePulseSubsectorModel = validCustomerWatchHours ? OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_DistancePulse") : null;
            var rampAccelerationSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_RampAcceleration");
            var rampDecelerationSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_RampDeceleration");
            var rampTotalSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_RampTotal");
            var swSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_Sw_raw");
            var sswSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_Ssw");
            var ssActSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_Ss_act");
            var ssTgtSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_Ss_tgt");
            var accumulatedDistanceSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_AccumulatedDistance");
            var speedPercentSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_SpeedPercent");
            var speedDiffTargetSubsectorModel = new OperationalBehaviorGraphModelTransformer(source =>
            {
                // Yields NaN unless both inputs are graphable, so a gap in either input shows as a
                // gap in the difference.
                var actac = source("$Subsector_Cruising");
                var tgtac = source("$Subsector_DistancePulse");
                if (actac.IsGraphable() && tgtac.IsGraphable()) { return actac - tgtac; }
                return double.NaN;
            }, dependencies: new[] { "$Subsector_Cruising", "$Subsector_DistancePulse" });
            var tgpActReadSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_TGPACTRead");
            var vasACrampSubsectorModel = OperationalBehaviorGraphModelTransformer.CreateSimple("$Subsector_VasACramp");
            var percentTargetSpeedSubsectorModel = new OperationalBehaviorGraphModelTransformer(source =>
            {
                // The lambda reads sourceSelector.CurrentSource on every evaluation, so the branch
                // follows whichever datalog source is current at that moment, not the one current
                // when the factory ran.
                if (sourceSelector.CurrentSource.DatalogSource == Ixnemex.Datalog.DatalogSource.Internal)
                {
                    return source("$Subsector_TargetPercent");
                }
                var v1 = source("$Subsector_TargetSpeed");
                var v2 = source("$Subsector_MaxSpeed");
                // A lifted comparison is false for a null or NaN maximum as well as for zero or a
                // negative one, so all of these return null instead of dividing. For example, a
                // target of 30 with a maximum of 120 gives 100 * 30 / 120 = 25.
                if (!(v2 > 0)) { return null; }
                return (100 * v1) / v2;
            }, dependencies: new[] { "$Subsector_TargetPercent", "$Subsector_TargetSpeed" });
            var swMinusSswSubsectorModel = new OperationalBehaviorGraphModelTransformer(source =>
            {
                var sw = source("$Subsector_Sw");
                // Because >> binds tighter than &, this shifts right by three and then masks,
                // isolating bit 3. A raw value of 12 (binary 1100) gives 12 >> 3 = 1, then 1 & 1 =
                // 1, while 4 gives 0.
                if (sw.IsGraphable()) { return Convert.ToUInt32(sw) >> 3 & 0x1; }
                return double.NaN;
            }, dependencies: new[] { "$Subsector_Sw" });
            var rampLogicScanlicensePresenceDCSubsectorModel = new OperationalBehaviorGraphModelTransformer(source =>
            {
                var sw = source("$Subsector_Sw");
                // Tests bit 4 with mask 0x10 and maps it to 1 or 0. For example, 19 (0x13) has the
                // bit set and gives 1, while 15 (0x0F) gives 0.
                if (sw.IsGraphable()) { return (Convert.ToUInt32(sw) & 0x10) == 0x10 ? 1 : 0; }
                return double.NaN;
            }, dependencies: new[] { "$Subsector_Sw" });
            var percentActualSpeedSubsectorModel = new OperationalBehaviorGraphModelTransformer(source =>
            {
                // As in the target-speed lambda, internal datalogs supply the percentage directly,
                // and all other sources compute it from speeds.
                if (sourceSelector.CurrentSource.DatalogSource == Ixnemex.Datalog.DatalogSource.Internal)
                {
                    return source("$Subsector_ActualPercent");
                }
                var v1 = source("$Subsector_ActualSpeed");
                var v2 = source("$Subsector_MaxSpeed");
                // There are three outcomes. A positive maximum with a real actual speed returns
                // the percentage (60 of 120 gives 50). A positive maximum with a missing or NaN
                // actual speed skips the else-if and returns NaN. The TGPACTRead fallback is tried
                // only when the maximum is missing, NaN, zero or negative.
                if (v2 > 0)
                {
                    if (v1.HasValue && !double.IsNaN(v1.Value))
                    {
                        return (100 * v1) / v2;
                    }
                }
                else if (source("$Subsector_TGPACTRead").HasValue)
                {
                    var tgpAc = source("$Subsector_TGPACTRead");
                    var resolution = 400;
                    // The reading is scaled by a resolution of 400 and then by 100. A reading of
                    // 200 gives 200 / 400 = 0.5, then 0.5 * 100 = 50.
                    var aProcent = tgpAc / resolution;
                    var faktor = 100;
                    return aProcent * faktor;
                }
                return double.NaN;
            }, dependencies: new[] { "$Subsector_ActualPercent", "$Subsector_ActualSpeed", "$Subsector_TGPACTRead" });

            // The list is typed as GraphModelBase so plain graph models and the annotation model
            // can share it. Each entry takes one transformer from above.
            var graphModels = new List<GraphModelBase>()
            {
                 new OperationalBehaviorGraphModel("LFC_Graph_ODO", Color.FromRgb(0, 112, 192), true, odoSubsectorModel)
                ,new OperationalBehaviorGraphModel("LFC_Graph_SPEED_DIFF", Color.FromRgb(255, 0, 0), true, tgtASSubsectorModel)
            };

            //speedplot
            graphModels.AddRange(new[]
            {
                 new OperationalBehaviorGraphModel("LFC_Graph_VAN_TARGET_SPEED", Color.FromRgb(112, 48, 160), true, actASSubsectorModel, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_ODO_SPEED", Color.FromRgb(0, 176, 80), false, tgtACTCSubsectorModel, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_CRAWLER_SPEED", Color.FromRgb(191, 143, 0), false, actACTCSubsectorModel, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_VAN_SPEED", Color.FromRgb(255, 217, 102), false, ccModeSubsectorModel, lineWeight: GraphLineWeight.Medium)
            });
            graphModels.AddRange(new[]
            {
                 new OperationalBehaviorGraphModel("LFC_Graph_VAN_SPEED2", Color.FromRgb(0, 123, 211), false, cruisingSubsectorModel, AxisPosition.Left, GraphStyle.Dash, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_CC_MODE", Color.FromRgb(98, 205, 234), false, distancePulseSubsectorModel, AxisPosition.Left, GraphStyle.Dot, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_CC_MODE2", Color.FromRgb(98, 205, 234), false, speedDiffTargetSubsectorModel, AxisPosition.Left, GraphStyle.Dash, lineWeight: GraphLineWeight.Medium)
            });

            graphModels.AddRange(new[]
            {
                 new OperationalBehaviorGraphModel("LFC_Graph_VAN_SPEED3", Color.FromRgb(248, 203, 173), false, rampAccelerationSubsectorModel, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_VAN_SPEED4", Color.FromRgb(248, 203, 173), false, rampDecelerationSubsectorModel, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_DIM", Color.FromRgb(255, 192, 0), false, rampTotalSubsectorModel, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_DIM2", Color.FromRgb(198, 224, 180), false, swSubsectorModel, lineWeight: GraphLineWeight.Medium)
                ,new OperationalBehaviorGraphModel("LFC_Graph_STATUS", Color.FromRgb(0, 0, 0), false, sswSubsectorModel, AxisPosition.Right, lineWeight: GraphLineWeight.Medium, yAxisUnitType: UnitType.Binary)
                ,new OperationalBehaviorGraphModel("LFC_Graph_TGPACT", Color.FromRgb(0, 176, 80), false, ssActSubsectorModel, AxisPosition.Right, lineWeight: GraphLineWeight.Medium, yAxisUnitType: UnitType.AccTT_VACA)
                ,new OperationalBehaviorGraphModel("LFC_Graph_GLIDECONTROL_RAMPERROR", Color.FromRgb(198, 89, 17), false, vasACrampSubsectorModel, AxisPosition.Right, lineWeight: GraphLineWeight.Medium, yAxisUnitType: UnitType.TgpAct)
            });

            // The user level is read once, at build time. A provider built below level 100 never
            // gets the TGPACTRead graph, even if the level rises afterwards.
            if (Parameter.UserLevel >= 100)
            {
                graphModels.Add(new OperationalBehaviorGraphModel("$Subsector_swGraph", Color.FromRgb(244, 176, 132), true, tgpActReadSubsectorModel, AxisPosition.Right, lineWeight: GraphLineWeight.Medium, yAxisUnitType: UnitType.AccTT_VACA));
            }

            // The annotation model listens for three alarm behaviours, each with its own marker
            // key and colour, and plots the ss target channel on the centre-left axis.
            graphModels.Add(new OperationalBehaviorAnnotationModel("Annotations", Color.FromRgb(1, 1, 1), true, eventListeners: new List<GraphEventListener>()
            {
                new GraphEventListener("ALARM_BEHAVIOUR_QUICK_STOP", "GRAPH_MARKER_ALARM", Colors.Black),
                new GraphEventListener("ALARM_BEHAVIOUR_HIGH_DECELERATION", "GRAPH_MARKER_ALARM2", Colors.Red),
                new GraphEventListener("ALARM_BEHAVIOR_FUNC_SAFE_STOP", "GRAPH_MARKER_ALARM3", Colors.Green),
            }, graphModel: ssTgtSubsectorModel, axisPosition: AxisPosition.CenterLeft, lineWeight: GraphLineWeight.Medium));

            graphModels.AddRange(new[]
            {
                 new OperationalBehaviorGraphModel("LFC_Graph_PERCENT_TARGET_SPEED", Color.FromRgb(64, 64, 64), false, accumulatedDistanceSubsectorModel, AxisPosition.Right, GraphStyle.Dash, lineWeight: GraphLineWeight.Medium, yAxisUnitType: UnitType.CraneSpeed)
                ,new OperationalBehaviorGraphModel("LFC_Graph_PERCENT_TARGET_SPEED2", Color.FromRgb(128, 128, 128), false, speedPercentSubsectorModel, AxisPosition.Right, GraphStyle.Dash, lineWeight: GraphLineWeight.Medium, yAxisUnitType: UnitType.CraneSpeed)
            });

            // The first model is named $Subsector_GraphMarker, and its INCLINOMETER_ALARM listener
            // uses the key INCLINOMETER_ALARM_GRAPH_EVENTS. The final call passes those same two
            // strings, so renaming either side breaks the link. The ALARM and TDSI listeners mark
            // only the event start.
            graphModels.AddRange(new[]
            {
                 new OperationalBehaviorGraphModel("$Subsector_GraphMarker", Color.FromRgb(0, 0, 0), true, percentActualSpeedSubsectorModel, AxisPosition.CenterRight, eventListeners: 
                 new List<GraphEventListener>()
                    {
                        new GraphEventListener("INCLINOMETER_OK", "INCLINOMETER_OK_GRAPH_EVENTS", Color.FromRgb(70, 170, 70)),
                        new GraphEventListener("INCLINOMETER_ALARM", "INCLINOMETER_ALARM_GRAPH_EVENTS", Color.FromRgb(200, 50, 50)),
                        new GraphEventListener("ALARM", "ALARM_EVENTS", Color.FromRgb(70, 170, 70), eventPoint: EventPoint.Start),
                        new GraphEventListener("TDSI_DIRTY_DATALOG", "TDSI_DIRTY_DATALOG_EVENTS_GRAPH_MARKER", Colors.DarkOrange, eventPoint: EventPoint.Start)
                    }, lineWeight: GraphLineWeight.Medium, yAxisUnitType: UnitType.CraneSpeed)
                ,new OperationalBehaviorGraphModel("$Subsector_Cruising_tgt", Color.FromRgb(0, 0, 0), false, percentTargetSpeedSubsectorModel, AxisPosition.CenterRight, GraphStyle.Dot, lineWeight: GraphLineWeight.Medium, yAxisUnitType: UnitType.CraneSpeed)
                ,new OperationalBehaviorGraphModel("LFC_Graph_BRAKE_CHOPPER_ON", Color.FromRgb(191, 143, 0), true, swMinusSswSubsectorModel, AxisPosition.Bottom, GraphStyle.Line, null, GraphLineWeight.Medium, 2, UnitType.Voltage)
                ,new OperationalBehaviorGraphModel("LFC_Graph_ODO_U_SUPPLY", Color.FromRgb(0, 112, 192), false, rampLogicScanlicensePresenceDCSubsectorModel, AxisPosition.Bottom, GraphStyle.Line, null, GraphLineWeight.Medium, 1, UnitType.Voltage)
            });


            // The localizer combines the product's data-provider localizer with the resource
            // managers registered for this extension's guid.
            var local = new Ixnemex.Common.Localizer(LelocProductConfigCast.Convert(projectContext.ProductConfig).DataProvider.Localizer, _extensionManager.GetResourceManagers(projectContext.ExtensionGuid));
            // Localization is passed as a lambda over the local localizer, so strings are looked
            // up whenever the helper calls it rather than here.
            return OperationalBehaviorGraphProviderHelper.CreateWithAlarms(sourceSelector, "INCLINOMETER_ALARM_GRAPH_EVENTS", graphModels, projectContext.AlarmManager.AlarmTypes, "$Subsector_GraphMarker", (s1,s2) => local.Localize(s1, s2));
        }
    }
}
