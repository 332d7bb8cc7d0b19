/*
 * Registers, through MEF export metadata, a window extension that supplies only a framework
 * element factory type (no view model or window type), and provides the graph provider factory
 * that the framework factory is parameterized with. GraphProviderFactory.Create first builds
 * per-signal value transformers, some of which fall back to another signal or rescale a value. It
 * then pairs each transformer with an OperationalBehaviorGraphModel that sets colour, initial
 * visibility, axis, line weight and unit. Finally it combines these models with the project's
 * alarm types and a localizer into one IGraphProvider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Media;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Zalmefen.LHV5E7E;
using Ixnemex.Best.Graphs;
using Ixnemex.Best.Graphs.Extensions;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Common;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Products;

namespace Accessors
{
    /// <summary>
    /// The ExtensionGuid and WindowId metadata strings must match the values used by the workbench
    /// window export, and WindowId must equal Name below.
    /// </summary>
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
    internal class OperationalBehaviorGraphWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
    {
        /// <summary>
        /// Returned name is the same string as the WindowId export metadata.
        /// </summary>
        public string Name => "OperationalBehaviorGraphWindow";
        
        /// <summary>
        /// Null means no view model type is provided; the window is built only through the factory
        /// type below.
        /// </summary>
        public Type GetViewModelType() => null;

        /// <summary>
        /// The nested factory type is returned as a Type, not an instance, so its constructor
        /// parameters must all be resolvable where it gets created.
        /// </summary>
        public Type GetFrameworkElementFactoryType() => typeof(OperationalBehaviorGraphFrameworkFactory);

        /// <inheritdoc />
        public Type GetWindowType() => null;

        /// <summary>
        /// Factory for graph construction
        /// </summary>
        public class OperationalBehaviorGraphFrameworkFactory : OperationalBehaviorGraphFactory<GraphProviderFactory>
        {
            /// <summary>
            /// Holds no state of its own and forwards every service to the base; the generic
            /// argument GraphProviderFactory is the only thing this class adds.
            /// </summary>
            public OperationalBehaviorGraphFrameworkFactory(IExtensionManager extensionManager, IConfigurationManager configManager,
                IProjectContextProvider projectContextProvider, ILanguageService languageService, IUnitSystemService unitSystemService) : base(extensionManager, configManager, projectContextProvider, languageService, unitSystemService)
            {
            }
        }
    }

    internal class GraphProviderFactory : IOperationalBehaviorGraphProviderFactory
    {
        /// <summary>
        /// Overwritten on every Create call and read only later in that same call to fetch resource
        /// managers.
        /// </summary>
        private IExtensionManager _extensionManager;
        public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, IConfigurationManager configManager, ISourceSelector sourceSelector)
        {
            // Must be assigned before the localizer is built further down, because that step reads
            // this field rather than the parameter.
            _extensionManager = extensionManager;
            // An empty legend string is passed unchanged to the provider composition.
            var graphLegend = string.Empty;

            /* Transformers */
            var romTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple(nameof(ConstantsAndHourCounters.ROMVersion));
            // These transformers are keyed by literal names rather than nameof, so a renamed
            // source signal will not be caught at compile time.
            var dootType = OperationalBehaviorGraphModelTransformer.CreateSimple("DootType");
            var doobType = OperationalBehaviorGraphModelTransformer.CreateSimple("DoobType");
            var doodType = OperationalBehaviorGraphModelTransformer.CreateSimple("DoodType");
            var dooeType = OperationalBehaviorGraphModelTransformer.CreateSimple("DooeType");
            var doopType = OperationalBehaviorGraphModelTransformer.CreateSimple("DoopType");
            var hitflwTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple(nameof(ConstantsAndHourCounters.HITFLW));
            var totalOpenTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple(nameof(ConstantsAndHourCounters.TOTALOPEN));
            var modulationSignalRawTransformer = OperationalBehaviorGraphModelTransformer.CreateSimple(nameof(AnalogInputs.MODULATIONSIGNAL));
            // Prefers SUPPLYTEMP1 and uses ORGTEMP2 only when SUPPLYTEMP1 is not graphable; the
            // array lists both names the lambda reads.
            var supTransformer = new OperationalBehaviorGraphModelTransformer((p =>
            {
                var SUPPLYTEMP1Value = p(nameof(AnalogInputs.SUPPLYTEMP1));
                // If both values are ungraphable, the ORGTEMP2 value is returned as is, with no
                // NaN substitution.
                return SUPPLYTEMP1Value.IsGraphable() ? SUPPLYTEMP1Value : p("ORGTEMP2");
            }), new[]
            {
                nameof(AnalogInputs.SUPPLYTEMP1),
                "ORGTEMP2"
            });
            
            // Rescales the raw modulation signal so that 87 maps to 100; ungraphable input becomes
            // NaN instead of a scaled value.
            var modulationSignalTransformer = new OperationalBehaviorGraphModelTransformer((p =>
            {
                var modulationSignalValue = p(nameof(AnalogInputs.MODULATIONSIGNAL));
                // Returning NaN here keeps a missing reading from being drawn as a scaled number.
                if (!modulationSignalValue.IsGraphable()) return double.NaN;
                
                // Divides before multiplying, so a raw 43.5 gives 43.5 / 87 = 0.5, then 0.5 * 100
                // = 50.
                return modulationSignalValue / 87 * 100;
            }), new[]
            {
                nameof(AnalogInputs.MODULATIONSIGNAL)
            });
            
            /* Models */
            var graphModels = new List<OperationalBehaviorGraphModel>()
            {
                new OperationalBehaviorGraphModel(nameof(ConstantsAndHourCounters.ROMVersion), 
                    Color.FromRgb(0, 112, 192), true, romTransformer, AxisPosition.Left, GraphStyle.Normal, null,
                    GraphLineWeight.Normal, -1, UnitType.None, LegendVisibility.None),
                new OperationalBehaviorGraphModel("DootType", 
                    Color.FromRgb(48, 84, 150), true, dootType, AxisPosition.Left, GraphStyle.Normal, null,
                    GraphLineWeight.Heavy, -1, UnitType.None, LegendVisibility.None),
                new OperationalBehaviorGraphModel("DoobType", 
                    Color.FromRgb(180, 198, 231), true, doobType, AxisPosition.Left,GraphStyle.Normal, null,
                    GraphLineWeight.Heavy, -1, UnitType.None, LegendVisibility.None),
                new OperationalBehaviorGraphModel("DoodType", 
                    Color.FromRgb(255, 165, 0), true, doodType, AxisPosition.Left,GraphStyle.Normal, null,
                    GraphLineWeight.Heavy, -1, UnitType.None, LegendVisibility.None),
                new OperationalBehaviorGraphModel("DooeType", 
                    Color.FromRgb(255, 0, 0), true, dooeType, AxisPosition.Left,GraphStyle.Normal, null,
                    GraphLineWeight.Heavy, -1, UnitType.None, LegendVisibility.None),
                new OperationalBehaviorGraphModel("DoopType", 
                    Color.FromRgb(112, 48, 160), true, doopType, AxisPosition.Left, GraphStyle.Normal, null,
                    GraphLineWeight.Normal, -1, UnitType.None, LegendVisibility.None),
                new OperationalBehaviorGraphModel(nameof(ConstantsAndHourCounters.HITFLW), 
                    Color.FromRgb(191, 143, 0), false, hitflwTransformer, AxisPosition.Left,GraphStyle.Normal, null,
                    GraphLineWeight.Normal, -1, UnitType.None, LegendVisibility.None),
                new OperationalBehaviorGraphModel("VULTMP", 
                    Color.FromRgb(0, 176, 80), false, supTransformer, AxisPosition.Controller,GraphStyle.Normal, null,
                    GraphLineWeight.Heavy, -1, UnitType.Celsius, LegendVisibility.None),
                new OperationalBehaviorGraphModel(nameof(ConstantsAndHourCounters.TOTALOPEN), 
                    Color.FromRgb(255, 0, 0), true, totalOpenTransformer, AxisPosition.Right, GraphStyle.Normal, null,
                    GraphLineWeight.Heavy ,-1, UnitType.Number, LegendVisibility.None),
                new OperationalBehaviorGraphModel(nameof(AnalogInputs.SUPPLYTEMP1), 
                    Color.FromRgb(0, 0, 0), false, modulationSignalRawTransformer, AxisPosition.Hidden, GraphStyle.Normal, null,
                    GraphLineWeight.Normal, -1, UnitType.Percentage, LegendVisibility.None),
                new OperationalBehaviorGraphModel(nameof(AnalogInputs.MODULATIONSIGNAL), 
                    Color.FromRgb(0, 0, 0), true, modulationSignalTransformer, AxisPosition.Right, GraphStyle.Normal, null,
                    GraphLineWeight.Normal, -1, UnitType.Number, LegendVisibility.None)
            };

            // Merges the product data provider's localizer with the resource managers registered
            // for this project's extension guid; its Localize method is later passed to the
            // provider as a delegate, and MODULATIONSIGNAL is named there alongside the alarm
            // types.
            var localizer = new Localizer(projectContext.ProductConfig.DataProvider.Localizer, _extensionManager.GetResourceManagers(projectContext.ExtensionGuid));

            /* Composition */
            var graphProvider =
                OperationalBehaviorGraphProviderHelper.CreateWithAlarms(sourceSelector, graphLegend, graphModels, projectContext.AlarmManager.AlarmTypes,
                    nameof(AnalogInputs.MODULATIONSIGNAL), localizer.Localize);

            // A new provider, model list and transformers are built on every call; nothing is
            // cached between calls.
            return graphProvider;
        }
    }
}
