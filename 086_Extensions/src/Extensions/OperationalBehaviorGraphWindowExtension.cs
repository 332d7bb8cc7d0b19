/*
 * Registers the operational behavior graph as a window extension through MEF exports. It reports
 * no window type and no view model type, only a framework element factory type. That factory is a
 * nested subclass of OperationalBehaviorGraphFactory bound to GraphProviderFactory, so the graph
 * series, colours and axes come from GraphProviderFactory.Create.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Core.Models.Units;

namespace Extensions
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "95CB53ED-28F9-46F4-A228-A728CAAE6166")]
    [ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
    internal class OperationalBehaviorGraphWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
    {
        /// <summary>
        /// This is the same localization key that GraphProviderFactory passes as the chart title.
        /// </summary>
        public string Name => "OperationalBehaviorGraph.Title";

        /// <summary>
        /// Returning null here and from GetWindowType means only the framework element factory type
        /// describes this window.
        /// </summary>
        public Type? GetViewModelType()
        {
            return null;
        }

        public Type GetFrameworkElementFactoryType()
        {
            return typeof(OperationalBehaviorGraphFrameworkElementFactory);
        }

        public Type? GetWindowType() => null;

        /// <summary>
        /// Only the generic argument GraphProviderFactory is added; the constructor forwards all
        /// five services to the base unchanged.
        /// </summary>
        public class OperationalBehaviorGraphFrameworkElementFactory : OperationalBehaviorGraphFactory<GraphProviderFactory>
        {
            public OperationalBehaviorGraphFrameworkElementFactory(IExtensionManager extensionManager, IConfigurationManager configManager, IProjectContextProvider projectContextProvider, ILanguageService languageService, IUnitSystemService unitSystemService)
                : base(extensionManager, configManager, projectContextProvider, languageService, unitSystemService)
            {
            }

        }
    }
}
