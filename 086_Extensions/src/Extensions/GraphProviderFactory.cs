/*
 * Builds the graph provider for the operational behavior chart, which has 19 electric power
 * series: fourteen CRAC series and five series for cool air stream, upper temperature, lower
 * temperature, hot air stream and external electric load. Create first makes a simple graph model
 * for each title key. It then wraps each model with its colour, a visibility flag and, where
 * given, an axis position and legend visibility. The resulting list, the project's alarm types and
 * a localizing delegate are handed to OperationalBehaviorGraphProviderHelper.CreateWithAlarms,
 * whose result is returned.
 */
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

namespace Extensions
{
    internal class GraphProviderFactory : IOperationalBehaviorGraphProviderFactory
    {
        /// <summary>
        /// Overwritten on every Create call, so it holds the manager from the latest call; it is
        /// only read in the same call when the localizer is built.
        /// </summary>
        private IExtensionManager _extensionManager;
        public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, IConfigurationManager configManager, ISourceSelector sourceSelector)
        {
            // Must be assigned before the return statement below, which reads the field to fetch
            // the project's resource managers.
            _extensionManager = extensionManager;
            // Each CreateSimple call receives a title key that is repeated as the first argument
            // of its OperationalBehaviorGraphModel in the list below. When adding or renaming a
            // series, change both places together.
            var crac1ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC1ElectricPower.Title");
            var crac2ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC2ElectricPower.Title");
            var crac3ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC3ElectricPower.Title");
            var crac4ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC4ElectricPower.Title");
            var crac5ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC5ElectricPower.Title");
            var crac6ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC6ElectricPower.Title");
            var crac7ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC7ElectricPower.Title");
            var crac8ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC8ElectricPower.Title");
            var crac9ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC9ElectricPower.Title");
            var crac10ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC10ElectricPower.Title");
            var crac11ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC11ElectricPower.Title");
            var crac12ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC12ElectricPower.Title");
            var crac13ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC13ElectricPower.Title");
            var crac14ElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CRAC14ElectricPower.Title");
            // The five non-CRAC series share one construction pattern and are all placed on the
            // Right axis in the list.
            var coolAirStreamElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "CoolAirStreamElectricPower.Title");
            var tempUpElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "TempUpElectricPower.Title");
            var tempLowElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "TempLowElectricPower.Title");
            var hotAirStreamElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "HotAirStreamElectricPower.Title");
            var externalElectricLoadElectricPowerGraph = OperationalBehaviorGraphModelTransformer.CreateSimple(
                "ExternalElectricLoadElectricPower.Title");

            // The series fall into four axis groups. CRAC1 to CRAC5 pass no axis argument. The
            // stream, temperature and load series use Right. CRAC6 to CRAC11 use OuterRight.
            // CRAC12 to CRAC14 use Third. Every entry passes true as its third argument.
            List<OperationalBehaviorGraphModel> graphs = new List<OperationalBehaviorGraphModel>
            {
                new OperationalBehaviorGraphModel("CRAC1ElectricPower.Title", Color.FromRgb(60, 168, 50), true, crac1ElectricPowerGraph),
                new OperationalBehaviorGraphModel("CRAC2ElectricPower.Title", Color.FromRgb(245, 236, 61), true, crac2ElectricPowerGraph),
                new OperationalBehaviorGraphModel("CRAC3ElectricPower.Title", Color.FromRgb(61, 70, 245), true, crac3ElectricPowerGraph),
                new OperationalBehaviorGraphModel("CRAC4ElectricPower.Title", Color.FromRgb(211, 217, 169), true, crac4ElectricPowerGraph),
                new OperationalBehaviorGraphModel("CRAC5ElectricPower.Title", Color.FromRgb(142, 145, 121), true, crac5ElectricPowerGraph),
                new OperationalBehaviorGraphModel("CoolAirStreamElectricPower.Title", Color.FromRgb(0, 112, 192), true, coolAirStreamElectricPowerGraph, AxisPosition.Right),
                new OperationalBehaviorGraphModel("TempUpElectricPower.Title", Color.FromRgb(0, 112, 192), true, tempUpElectricPowerGraph, AxisPosition.Right),
                new OperationalBehaviorGraphModel("TempLowElectricPower.Title", Color.FromRgb(0, 112, 192), true, tempLowElectricPowerGraph, AxisPosition.Right),
                new OperationalBehaviorGraphModel("HotAirStreamElectricPower.Title", Color.FromRgb(75, 112, 192), true, hotAirStreamElectricPowerGraph, AxisPosition.Right),
                new OperationalBehaviorGraphModel("ExternalElectricLoadElectricPower.Title", Color.FromRgb(200, 112, 192), true, externalElectricLoadElectricPowerGraph, AxisPosition.Right),
                new OperationalBehaviorGraphModel("CRAC6ElectricPower.Title", Color.FromRgb(255, 112, 192), true, crac6ElectricPowerGraph, AxisPosition.OuterRight),
                new OperationalBehaviorGraphModel("CRAC7ElectricPower.Title", Color.FromRgb(0, 255, 192), true, crac7ElectricPowerGraph, AxisPosition.OuterRight),
                new OperationalBehaviorGraphModel("CRAC8ElectricPower.Title", Color.FromRgb(33, 94, 156), true, crac8ElectricPowerGraph, AxisPosition.OuterRight),
                new OperationalBehaviorGraphModel("CRAC9ElectricPower.Title", Color.FromRgb(156, 25, 25), true, crac9ElectricPowerGraph, AxisPosition.OuterRight),
                new OperationalBehaviorGraphModel("CRAC10ElectricPower.Title", Color.FromRgb(174, 54, 214), true, crac10ElectricPowerGraph, AxisPosition.OuterRight, legendVisibility: LegendVisibility.AlwaysHide),
                new OperationalBehaviorGraphModel("CRAC11ElectricPower.Title", Color.FromRgb(0, 0, 0), true, crac11ElectricPowerGraph, AxisPosition.OuterRight, legendVisibility: LegendVisibility.AlwaysHide),
                new OperationalBehaviorGraphModel("CRAC12ElectricPower.Title", Color.FromRgb(7, 110, 13), true, crac12ElectricPowerGraph, AxisPosition.Third),
                new OperationalBehaviorGraphModel("CRAC13ElectricPower.Title", Color.FromRgb(0, 0, 0), true, crac13ElectricPowerGraph, AxisPosition.Third),
                new OperationalBehaviorGraphModel("CRAC14ElectricPower.Title", Color.FromRgb(255, 0, 0), true, crac14ElectricPowerGraph, AxisPosition.Third)
            };
            // The localizer joins the product data provider's localizer with the resource managers
            // registered for this project's ExtensionGuid. Its Localize method is passed as a
            // delegate, so title keys such as "OperationalBehaviorGraph.Title" are resolved
            // through both sources.
            return OperationalBehaviorGraphProviderHelper.CreateWithAlarms(
                sourceSelector, "", graphs, projectContext.AlarmManager.AlarmTypes,
                "OperationalBehaviorGraph.Title", new Localizer(projectContext.ProductConfig.DataProvider.Localizer, _extensionManager.GetResourceManagers(projectContext.ExtensionGuid)).Localize);
        }
    }
}
