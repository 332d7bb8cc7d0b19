/*
 * Builds a graph provider in one Create call. Create reads 25 strings from StringResources and
 * turns each into a simple transformer. It wraps each transformer in a graph model with its own
 * color, axis position, line weight, integer argument and unit. It then passes the models, the
 * project's alarm types and a localizing callback to
 * OperationalBehaviorGraphProviderHelper.CreateWithAlarms. The extension manager given to Create
 * is kept in a field that the localizer step reads back, so that field must be assigned first.
 * Each call builds new transformers and models; only that field outlives the call.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Common;
using Ixnemex.Datalog.DataSource;

namespace Support
{
    /// <summary>
    /// Internal, so it cannot be named from outside this assembly. It holds no state besides the
    /// extension manager recorded by the latest Create call, which each call overwrites.
    /// </summary>
    internal class OperationalBehaviorGraphProviderFactory : Ixnemex.Best.Graphs.Factory.IOperationalBehaviorGraphProviderFactory
    {
        /// <summary>
        /// Null until the first Create call assigns it. Create reads it back when building the
        /// localizer, so building the localizer before the assignment would dereference null on the
        /// first call.
        /// </summary>
        private Ixnemex.Best.Common.Extension.IExtensionManager extensionManager;

        /// <summary>
        /// Takes no arguments, so the factory can be created without setup; every input arrives
        /// through Create.
        /// </summary>
        public OperationalBehaviorGraphProviderFactory()
        {
        }

        /// <summary>
        /// Returns whatever CreateWithAlarms builds from the source selector, the 25 models, the
        /// alarm types of projectContext.AlarmManager and a localizing callback. The body
        /// dereferences projectContext, its AlarmManager, the result of LelocProductConfigCast.Cast
        /// and the extension manager without null checks. Callers must therefore pass a populated
        /// project context and a non-null extension manager.
        /// </summary>
        public Ixnemex.Best.Graphs.Provider.IGraphProvider Create(
          Ixnemex.Best.Common.Models.IProjectContext projectContext,
          Ixnemex.Best.Common.Extension.IExtensionManager extensionManager,
          Ixnemex.Best.Common.IConfigurationManager configManager,
          Ixnemex.Datalog.DataSource.ISourceSelector sourceSelector)
        {
            // Assigned before anything else because the localizer step below reads
            // this.extensionManager, not the parameter. The field keeps this manager after Create
            // returns until the next call replaces it.
            this.extensionManager = extensionManager;
            // Each CreateSimple call takes one resource string read by a fixed index. Transformer
            // n goes to the n-th model in the list below, so the 25 transformers and 25 models
            // must stay in matching order when one is added or removed. For example, transformer
            // 16 goes to the first model on the right outer axis with a thick line.
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer1 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(111));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer2 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(146));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer3 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(181));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer4 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(214));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer5 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(235));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer6 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(258));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer7 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(289));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer8 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(324));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer9 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(359));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer10 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(382));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer11 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(417));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer12 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(452));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer13 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(493));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer14 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(518));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer15 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(543));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer16 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(568));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer17 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(605));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer18 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(642));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer19 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(675));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer20 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(708));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer21 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(735));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer22 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(772));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer23 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(811));
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer24 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(842));
            // Last of the 25; it pairs with the final model on the right inner axis, which shares
            // its color with model 15.
            OperationalBehaviorGraphModelTransformer behaviorGraphModelTransformer25 = OperationalBehaviorGraphModelTransformer.CreateSimple(StringResources.ReadString(869));
            // All 25 models pass true as the third argument, null event listeners and a visible
            // legend. Models 1–15 use the left outer axis, default weight, -1 and the default
            // unit. Models 16, 17, 20 and 21 use the right outer axis with thick lines, the
            // integers 3, 4, 1 and 2, and no unit. Models 18, 19 and 22 use the static axis with
            // unit s, and model 23 uses it with m_s. Models 24 and 25 use the right inner axis
            // with S2. Models 6–8 share one color, as do 14 with 24 and 15 with 25.
            List<OperationalBehaviorGraphModel> models = new List<OperationalBehaviorGraphModel>()
            {
                new OperationalBehaviorGraphModel(StringResources.ReadString(896), Color.FromRgb((byte) 60, (byte) 168, (byte) 50), true, behaviorGraphModelTransformer1, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(961), Color.FromRgb((byte) 245, (byte) 236, (byte) 61), true, behaviorGraphModelTransformer2, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1026), Color.FromRgb((byte) 61, (byte) 70, (byte) 245), true, behaviorGraphModelTransformer3, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1103), Color.FromRgb((byte) 211, (byte) 217, (byte) 169), true, behaviorGraphModelTransformer4, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1154), Color.FromRgb((byte) 142, (byte) 145, (byte) 121), true, behaviorGraphModelTransformer5, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1207), Color.FromRgb((byte) 0, (byte) 112, (byte) 192), true, behaviorGraphModelTransformer6, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1268), Color.FromRgb((byte) 0, (byte) 112, (byte) 192), true, behaviorGraphModelTransformer7, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1333), Color.FromRgb((byte) 0, (byte) 112, (byte) 192), true, behaviorGraphModelTransformer8, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1398), Color.FromRgb((byte) 26, (byte) 142, (byte) 150), true, behaviorGraphModelTransformer9, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1451), Color.FromRgb((byte) 75, (byte) 112, (byte) 192), true, behaviorGraphModelTransformer10, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1516), Color.FromRgb((byte) 200, (byte) 112, (byte) 192), true, behaviorGraphModelTransformer11, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1581), Color.FromRgb((byte) 255, (byte) 112, (byte) 192), true, behaviorGraphModelTransformer12, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1652), Color.FromRgb((byte) 0, (byte) 255, (byte) 192), true, behaviorGraphModelTransformer13, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1707), Color.FromRgb((byte) 33, (byte) 94, (byte) 156), true, behaviorGraphModelTransformer14, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1762), Color.FromRgb((byte) 156, (byte) 25, (byte) 25), true, behaviorGraphModelTransformer15, AxisPosition.LeftOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.Default, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1817), Color.FromRgb((byte) 174, (byte) 54, (byte) 214), true, behaviorGraphModelTransformer16, AxisPosition.RightOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Thick, 3, UnitType.None, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1884), Color.FromRgb((byte) 0, (byte) 0, (byte) 0), true, behaviorGraphModelTransformer17, AxisPosition.RightOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Thick, 4, UnitType.None, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(1951), Color.FromRgb((byte) 7, (byte) 110, (byte) 13), true, behaviorGraphModelTransformer18, AxisPosition.Static, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.s, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(2014), Color.FromRgb((byte) 0, (byte) 0, (byte) 0), true, behaviorGraphModelTransformer19, AxisPosition.Static, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.s, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(2077), Color.FromRgb((byte) 255, (byte) 0, (byte) 0), true, behaviorGraphModelTransformer20, AxisPosition.RightOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Thick, 1, UnitType.None, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(2134), Color.FromRgb((byte) 150, (byte) 0, (byte) 0), true, behaviorGraphModelTransformer21, AxisPosition.RightOuter, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Thick, 2, UnitType.None, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(2201), Color.FromRgb((byte) 0, (byte) 0, (byte) 200), true, behaviorGraphModelTransformer22, AxisPosition.Static, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.s, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(2270), Color.FromRgb((byte) 0, (byte) 200, (byte) 0), true, behaviorGraphModelTransformer23, AxisPosition.Static, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.m_s, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(2331), Color.FromRgb((byte) 33, (byte) 94, (byte) 156), true, behaviorGraphModelTransformer24, AxisPosition.RightInner, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.S2, LegendVisibility.Visible),
                new OperationalBehaviorGraphModel(StringResources.ReadString(2388), Color.FromRgb((byte) 156, (byte) 25, (byte) 25), true, behaviorGraphModelTransformer25, AxisPosition.RightInner, GraphStyle.Default, (IEnumerable<GraphEventListener>) null, GraphLineWeight.Default, -1, UnitType.S2, LegendVisibility.Visible)
            };
            // Combines two sources. The first is the data-provider localizer of the product
            // config, after LelocProductConfigCast.Cast converts that config, cast to
            // ILocalizedStringLookup. The second is the resource managers that the stored
            // extension manager returns for the project's ExtensionGuid. The explicit cast throws
            // InvalidCastException if a non-null localizer does not implement
            // ILocalizedStringLookup.
            Ixnemex.Common.Localizer localizer = new Ixnemex.Common.Localizer((ILocalizedStringLookup)LelocProductConfigCast.Cast(projectContext.ProductConfig).DataProvider.Localizer, this.extensionManager.GetResourceManagers(projectContext.ExtensionGuid));
            // Passes an empty string as the second argument. The model list is converted to
            // IEnumerable<GraphModelBase> by reference through interface covariance, so the same
            // list object is passed on. localizer.Localize is wrapped as a delegate taking two
            // strings and returning a string, and the provider built by the helper is returned
            // unchanged.
            return OperationalBehaviorGraphProviderHelper.CreateWithAlarms(sourceSelector, string.Empty, (IEnumerable<GraphModelBase>)models, projectContext.AlarmManager.AlarmTypes, StringResources.ReadString(2445), new System.Func<string, string, string>(localizer.Localize));
        }
    }
}
