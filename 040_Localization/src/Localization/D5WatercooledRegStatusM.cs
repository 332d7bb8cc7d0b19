using System.Collections.Generic;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.GraphModels;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Common;
using Ixnemex.Datalog.DataSource;

namespace Localization
{
    /// <summary>
    /// The graph provider factory the operational behaviour graph window of this product is bound
    /// to. The product's own curve definitions are not part of the source, so the provider shows
    /// the project's alarm channels only.
    /// </summary>
    public class D5WatercooledRegStatusM : IOperationalBehaviorGraphProviderFactory
    {
        public IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, IConfigurationManager configManager, ISourceSelector sourceSelector)
        {
            return OperationalBehaviorGraphProviderHelper.CreateWithAlarms(
                sourceSelector, "", new List<GraphModelBase>(), projectContext.AlarmManager.AlarmTypes,
                "OperationalBehaviorGraph.Title", new Localizer(projectContext.ProductConfig.DataProvider.Localizer, extensionManager.GetResourceManagers(projectContext.ExtensionGuid)).Localize);
        }
    }
}
