using System;
using System.Collections.Generic;
using Ixnemex.Best.Common.DataSource;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Common;

namespace Ixnemex.Best.Zalmefen {
    internal class BehaviorGraphProviderFactory: IOperationalBehaviorGraphProviderFactory { 
        private IExtensionManager extensionManager;
        public BehaviorGraphProviderFactory() {
            
        }
        public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, ISourceSelector sourceSelector) {
            this.extensionManager=extensionManager;
            var firstTransformer=InstanceHolder118.Invoke(StringTable.ReadString(6406));
            var secondTransformer=InstanceHolder118.Invoke(StringTable.ReadString(6423));
            var thirdTransformer=InstanceHolder118.Invoke(StringTable.ReadString(6446));
            var fourthTransformer=InstanceHolder118.Invoke(StringTable.ReadString(6467));
            var fifthTransformer=InstanceHolder118.Invoke(StringTable.ReadString(6488));
            var sixthTransformer=InstanceHolder118.Invoke(StringTable.ReadString(6505));
            var seventhTransformer=InstanceHolder118.Invoke(StringTable.ReadString(6526));
            // Produces the eighth series as the seventh channel's reading scaled to a percentage
            // of 87, so a reading of 43.5 plots as 50.
            var percentTransformer=InstanceHolder50.Invoke(getValue => {
double? reading=getValue(StringTable.ReadString(6526));
// Readings that fail this check plot as NaN rather than a value.
if (SingletonHolder099.Invoke(reading)) {
double maximum = 87;
return reading/maximum*100;
}
return Double.NaN;
}, new[] { StringTable.ReadString(6526) });
            var models=new List<OperationalBehaviorGraphModel>();
            models.Add(GraphModelConstructor.Invoke(StringTable.ReadString(6559), InstanceHolder09.Invoke(0, 112, 192), true, firstTransformer, AxisPosition.Left, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Temperature));
            models.Add(GraphModelConstructor.Invoke(StringTable.ReadString(6610), InstanceHolder09.Invoke(48, 84, 150), true, secondTransformer, AxisPosition.Left, GraphStyle.Line, null, GraphLineWeight.Thin, -1, UnitType.Temperature));
            models.Add(GraphModelConstructor.Invoke(StringTable.ReadString(6651), InstanceHolder09.Invoke(180, 198, 231), true, thirdTransformer, AxisPosition.Left, GraphStyle.Line, null, GraphLineWeight.Thin, -1, UnitType.Temperature));
            models.Add(GraphModelConstructor.Invoke(StringTable.ReadString(6706), InstanceHolder09.Invoke(255, 165, 0), true, fourthTransformer, AxisPosition.Left, GraphStyle.Line, null, GraphLineWeight.Thin, -1, UnitType.Temperature));
            models.Add(GraphModelConstructor.Invoke(StringTable.ReadString(6761), InstanceHolder09.Invoke(255, 0, 0), true, fifthTransformer, AxisPosition.Left, GraphStyle.Line, null, GraphLineWeight.Thin, -1, UnitType.Temperature));
            models.Add(GraphModelConstructor.Invoke(StringTable.ReadString(6812), InstanceHolder09.Invoke(112, 48, 160), true, sixthTransformer, AxisPosition.Left, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Temperature));
            // The seventh channel is not visible by default and uses a hidden axis, so it only
            // feeds the percentage series plotted on the right axis.
            models.Add(GraphModelConstructor.Invoke(StringTable.ReadString(6867), InstanceHolder09.Invoke(0, 0, 0), false, seventhTransformer, AxisPosition.Hidden, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Frequency));
            // The label key for this series is also passed to the provider below, so the two must
            // stay the same.
            models.Add(GraphModelConstructor.Invoke(StringTable.ReadString(6908), InstanceHolder09.Invoke(0, 0, 0), true, percentTransformer, AxisPosition.Right, GraphStyle.Line, null, GraphLineWeight.Normal, -1, UnitType.Percent));
            List<OperationalBehaviorGraphModel> operationalBehaviorGraphModels=models;
            // The localizer is built from the project's product configuration and the extension
            // manager stored just above, so the field must be set before this line.
            var localizer=InstanceHolder026.Invoke(LocalizationSourceAccessor.InvokeVirtual(InstanceHolder018.InvokeVirtual(LelocProductConfigCast.Cast(ProjectContextAccessor.InvokeVirtual(projectContext)))),ExtensionManagerAccessor.InvokeVirtual(this.extensionManager));
            // Labels are resolved later through the localizer's Localize method rather than
            // translated here.
            return GraphProviderConstructor.Invoke(sourceSelector, string.Empty, operationalBehaviorGraphModels, ExposedHolder14.InvokeVirtual(SingletonHolder127.InvokeVirtual(projectContext)),StringTable.ReadString(6908),new Func<String, String, String>(localizer.Localize));
        }
    }
}
