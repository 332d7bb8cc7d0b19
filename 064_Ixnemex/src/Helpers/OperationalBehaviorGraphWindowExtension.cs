using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Core.Models.Units;
using System;
using System.ComponentModel.Composition;


namespace Helpers
{
    /// <summary>
    /// Window extension for the operational behavior graph.
    /// </summary>
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
    [ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
    class OperationalBehaviorGraphWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
    {

        /// <summary>
        /// The logical name for the window extension
        /// </summary>
        public string Name
        {
            get
            {
                return "OperationalBehaviorGraphWindow";
            }
        }

        public Type GetViewModelType()
        {
            // Null means no separate view model type; the factory supplies the graph view model.
            return null;
        }

        public Type GetFrameworkElementFactoryType()
        {
            // The host builds the view from this factory type, so its constructor parameters must
            // all be resolvable by the host.
            return typeof(OperationalBehaviorGraphElementFactory);
        }

        public class OperationalBehaviorGraphElementFactory : OperationalBehaviorGraphFactory<OperationalBehaviorGraphViewModel>
        {

            /// <summary>
            /// Adds nothing to the base factory; it only fixes the view model type to
            /// OperationalBehaviorGraphViewModel.
            /// </summary>
            public OperationalBehaviorGraphElementFactory(IExtensionManager extensionManager, IConfigurationManager configManager, IProjectContextProvider projectContextProvider, ILanguageService languageService, IUnitSystemService unitSystemService) : base(extensionManager, configManager,
                    projectContextProvider, languageService, unitSystemService)
            {
                
            }

        }

        /// <summary>
        /// The type of window the extension point is expected to return
        /// or null if this is not applicable
        /// </summary>
        public Type GetWindowType()
        {
            // No dedicated window type; the element from the factory is the content.
            return null;
        }
    }
}
