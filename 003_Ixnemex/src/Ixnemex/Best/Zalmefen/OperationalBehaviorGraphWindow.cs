using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Media;
using Ixnemex.Best;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Components;
using Ixnemex.Best.Common.DataSource;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Controls.Graphing;
using Ixnemex.Best.Common.UI.Controls.Graphing.Skin;
using Ixnemex.Best.Zalmefen;
using Ixnemex.Best.Zalmefen.LHV5E7E;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Graph;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Core.Interface.DataSource;
using Ixnemex.Core.Models;
using Ixnemex.Core.RpcServices.DataSource;
using Ixnemex.DataFoundation.DataSource;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Common;

namespace Ixnemex.Best.Zalmefen
{
    /// <summary>
    /// Returns no window or view model type; the graph content comes from GraphFactory through
    /// GetFrameworkElementFactoryType.
    /// </summary>
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
    class OperationalBehaviorGraphWindowExtension : IWindowExtensionPoint, IFrameworkElementFactoryCreator
    {
        public string Name { get; set; }
        public Type GetViewModelType()
        {
            return null;
        }
        public Type GetFrameworkElementFactoryType()
        {
            return typeof(GraphFactory);
        }
        public Type GetWindowType()
        {
            return null;
        }

        /// <summary>
        /// Only binds the generic base to ProviderFactory and forwards its dependencies unchanged.
        /// </summary>
        public class GraphFactory : OperationalBehaviorGraphFactory<ProviderFactory>
        {
            public GraphFactory(IExtensionManager extensionManager, IProjectContextProvider projectcontextProvider, ILanguageService languageService, IUnitSystemService unitSystemService) : base(extensionManager, projectcontextProvider, languageService, unitSystemService)
            {
            }
        }
    }

    class ProviderFactory : IOperationalBehaviorGraphProviderFactory
    {
        private IExtensionManager extensionManager;

        public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, ISourceSelector sourceSelector)
        {
            // Must be stored before the localizer is built below, because that call reads this
            // field.
            this.extensionManager = extensionManager;

            var arRpmTransformer = new OperationalBehaviorGraphModelTransformer(CI.Engine_RPM);
            var fuelColumnTransformer = new OperationalBehaviorGraphModelTransformer(CI.ECO_OB_Fuel_Column);
            var oilPressureTransformer = new OperationalBehaviorGraphModelTransformer(CI.Oil_Pressure);
            var boostPressureTransformer = new OperationalBehaviorGraphModelTransformer(CI.Boost_Pressure_1);
            var boostPressureSetPointTransformer = new OperationalBehaviorGraphModelTransformer(CI.Boost_Pressure_Setpoint_1);
            var fuelPressureTransformer = new OperationalBehaviorGraphModelTransformer(CI.Fuel_Pressure);

            // Boost pressure as a percentage of 87: a reading of 43.5 gives 50 and 87 gives 100. A
            // missing reading yields NaN instead of null, so the series gets a gap rather than a
            // null value.
            var tTransformer = new OperationalBehaviorGraphModelTransformer((f) =>
            {
                var f_Default = f(CI.Boost_Pressure_1);
                return f_Default != null ? f_Default / 87d * 100d : double.NaN;
            },
            CI.Boost_Pressure_1);

            // Only engine speed and the first "Boost SP" entry keep the default axis position. The
            // four "Boost SP" entries share one transformer and differ in colour, flag, axis,
            // enabled state and unit type; the last three are created with Enabled set to false.
            var models = new List<OperationalBehaviorGraphModel>
            {
                new OperationalBehaviorGraphModel("AR-Rpm", Color.FromRgb(0,112,192), true, arRpmTransformer),
                new OperationalBehaviorGraphModel("Inj.duration", Color.FromRgb(48,84,150), true, fuelColumnTransformer) { AxisPosition = AxisPosition.Right, LineWeight = GraphLineWeight.Thick},
                new OperationalBehaviorGraphModel("Lub Oil Press", Color.FromRgb(180,198,231), true, oilPressureTransformer) { AxisPosition = AxisPosition.Right, LineWeight = GraphLineWeight.Thick},
                new OperationalBehaviorGraphModel("Fuel Press", Color.FromRgb(255,165,0), true, fuelPressureTransformer) { AxisPosition = AxisPosition.Right, LineWeight = GraphLineWeight.Thick},
                new OperationalBehaviorGraphModel("Boost Press 1", Color.FromRgb(255,0,0), true, boostPressureTransformer) { AxisPosition = AxisPosition.Right, LineWeight = GraphLineWeight.Thick},

                new OperationalBehaviorGraphModel("t", Color.FromRgb(112,48,160), true, tTransformer)
                { AxisPosition = AxisPosition.Right, UnitType = UnitType.Percentage},

                new OperationalBehaviorGraphModel("Boost SP", Color.FromRgb(0,0,0), false, boostPressureSetPointTransformer)
                { LineWeight = GraphLineWeight.Normal},

                new OperationalBehaviorGraphModel("Boost SP", Color.FromRgb(112,173,71), false, boostPressureSetPointTransformer)
                { AxisPosition = AxisPosition.Right, Enabled = false, LineWeight = GraphLineWeight.Normal, UnitType = UnitType.Bar},

                new OperationalBehaviorGraphModel("Boost SP", Color.FromRgb(112,173,71), false, boostPressureSetPointTransformer)
                { AxisPosition = AxisPosition.Right, Enabled = false, LineWeight = GraphLineWeight.Normal, UnitType = UnitType.BoostPressureBar},

                new OperationalBehaviorGraphModel("Boost SP", Color.FromRgb(112,173,71), true, boostPressureSetPointTransformer)
                { AxisPosition = AxisPosition.Right, Enabled = false, LineWeight = GraphLineWeight.Normal, UnitType = UnitType.BoostPressureBar_N100}
            };

            // The language is read from the main ECU's CA.Language value; anything that is not a
            // string reaches GetCultureResourceContext as null.
            var localizer = Localizer.For(ExtensionLocalization.GetCultureResourceContext(projectContext.GetECU(Constants.MainECU)[CA.Language] as string, this.extensionManager));

            // CI.ECO_OB_Fuel_Column is handed to the provider here as well as driving the
            // "Inj.duration" series.
            return new OperationalBehaviorGraphProvider(sourceSelector, string.Empty, models, sourceSelector.DefaultSource, CI.ECO_OB_Fuel_Column, new Func<string, string, string>(localizer.Localize));
        }
    }
}
