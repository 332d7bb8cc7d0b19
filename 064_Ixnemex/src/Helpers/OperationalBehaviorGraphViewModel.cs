using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Datalog.DataSource;

namespace Helpers
{
    /// <summary>
    /// Graph provider factory of the VariPack operational behaviour graph (its factory type, named by
    /// <see cref="OperationalBehaviorGraphWindowExtension.OperationalBehaviorGraphElementFactory"/>): one series per
    /// graph value of the VariPack 2 mapping ("Graph-01" to "Graph-13"), all shown at start.
    /// </summary>
    internal class OperationalBehaviorGraphViewModel : IOperationalBehaviorGraphProviderFactory
    {
        private static readonly Color[] Colors =
        {
            Color.FromRgb(0, 112, 192), Color.FromRgb(255, 0, 0), Color.FromRgb(0, 176, 80), Color.FromRgb(255, 165, 0),
            Color.FromRgb(112, 48, 160), Color.FromRgb(0, 0, 0), Color.FromRgb(191, 143, 0), Color.FromRgb(26, 142, 150)
        };

        public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, IConfigurationManager configManager, ISourceSelector sourceSelector)
        {
            var models = Enumerable.Range(1, 13).Select(i => $"Graph-{i:00}")
                .Select((id, i) => new OperationalBehaviorGraphModel(id, Colors[i % Colors.Length], true,
                    OperationalBehaviorGraphModelTransformer.CreateSimple(id)))
                .ToList();
            return OperationalBehaviorGraphProviderHelper.CreateWithAlarms(sourceSelector, string.Empty, models,
                projectContext.AlarmManager.AlarmTypes, string.Empty, projectContext.Localizer.Localize);
        }
    }
}
