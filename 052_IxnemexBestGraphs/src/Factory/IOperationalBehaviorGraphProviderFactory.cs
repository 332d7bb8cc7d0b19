/*
 * Declares a factory that builds an IGraphProvider from a project context, extension manager,
 * configuration manager and source selector.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Provider;
using Ixnemex.Datalog.DataSource;

namespace Ixnemex.Best.Graphs.Factory
{
    public interface IOperationalBehaviorGraphProviderFactory
    {
        IGraphProvider Create(IProjectContext projectContext, IExtensionManager extensionManager, IConfigurationManager configManager, ISourceSelector sourceSelector);
    }
}
