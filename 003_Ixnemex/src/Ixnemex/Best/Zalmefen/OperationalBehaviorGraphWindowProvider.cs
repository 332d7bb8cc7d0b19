using Ixnemex.Best.Graphs;
using System;
using System.ComponentModel.Composition;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
namespace Ixnemex.Best.Zalmefen
{
    /// <summary>
    /// The window comes only from the factory type; the view-model and window types are both null.
    /// </summary>
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    class OperationalBehaviorGraphWindowProvider : IWindowExtensionPoint, IFrameworkElementFactoryCreator
    {

        public OperationalBehaviorGraphWindowProvider()
        {
        }

        public string Name
        {
            get
            {
                return StringTable.ReadString(6357);
            }
        }

        /// <summary>
        /// This is always null.
        /// </summary>
        public Type GetViewModelType()
        {
            return null;
        }

        public Type GetFrameworkElementFactoryType()
        {
            return typeof(GraphFactory);
        }

        /// <summary>
        /// This is always null.
        /// </summary>
        public Type GetWindowType()
        {
            return null;
        }

        /// <summary>
        /// This is public so its Type can be handed to the host. It passes all four services
        /// straight to the base unchanged.
        /// </summary>
        public class GraphFactory : OperationalBehaviorGraphFactory<BehaviorGraphProviderFactory>
        {
            public GraphFactory(IExtensionManager extensionManager, IProjectContextProvider projectContextProvider, ILanguageService languageService, IUnitSystemService unitSystemService)
                : base(extensionManager, projectContextProvider, languageService, unitSystemService)
            {
            }
        }
    }
}
