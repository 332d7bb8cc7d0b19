/*
 * Exports, through MEF, a window extension point named "OperationalBehaviorGraphWindow". The host
 * learns from it which factory type builds the window's framework element. It has no view model
 * type and no window type. The ExtensionGuid metadata matches the workbench window export, and
 * WindowId ties the two together.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs;
using Ixnemex.Best.Graphs.Factory;
using System.Windows;
using Ixnemex.Core.Models.Units;

namespace Ixnemex.Best.SE_i1.Graphs
{
    /// <summary>
    /// The WindowId metadata, Name and the workbench window's WindowId all hold the same string, so
    /// they must be changed together.
    /// </summary>
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
    class OperationalBehaviorGraphWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
    {
        public string Name => "OperationalBehaviorGraphWindow";

        /// <summary>
        /// This closes the generic graph factory over OperationalBehaviorGraph and passes its five
        /// services straight to the base constructor.
        /// </summary>
        public class OperationalBehaviorGraphFrameworkElementFactory : OperationalBehaviorGraphFactory<OperationalBehaviorGraph>
        {
            public OperationalBehaviorGraphFrameworkElementFactory(
                IExtensionManager extensionManager,
                IConfigurationManager configManager,
                IProjectContextProvider projectContextProvider,
                ILanguageService languageService,
                IUnitSystemService unitSystemService)
                : base(extensionManager, configManager, projectContextProvider, languageService, unitSystemService)
            { }
        }

        /// <summary>
        /// It returns a type, not an instance, and whoever asks for it does the creating.
        /// </summary>
        public System.Type GetFrameworkElementFactoryType()
        {
            return typeof(OperationalBehaviorGraphFrameworkElementFactory);
        }

      

        /// <summary>
        /// Returns null, so no view model type is supplied.
        /// </summary>
        public System.Type GetViewModelType()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no window type is supplied.
        /// </summary>
        public System.Type GetWindowType()
        {
            return null;
        }
    }
}
