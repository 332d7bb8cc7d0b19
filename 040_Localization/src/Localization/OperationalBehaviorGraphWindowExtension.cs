/*
 * Plugs the operational behavior graph into the window whose WindowId is
 * "OperationalBehaviorGraphWindow", the same id the workbench window exports. It leaves the view
 * model and window type null and instead supplies a framework element factory type, WindowFactory,
 * which fixes the generic graph factory to D5WatercooledRegStatusM.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;
using Ixnemex.Core.Models.Units;
using System;
using System.ComponentModel.Composition;

namespace Localization
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
    [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
    class OperationalBehaviorGraphWindowExtension : IWindowExtensionPoint, IFrameworkElementFactoryCreator
    {
        public string Name => "OperationalBehaviorGraph";

        public Type GetFrameworkElementFactoryType() => typeof(WindowFactory);

        /// <summary>
        /// Null here and in GetWindowType, so the factory type is the only thing this extension
        /// provides.
        /// </summary>
        public System.Type GetViewModelType() => null;

        public System.Type GetWindowType() => null;

        /// <summary>
        /// Adds no behavior of its own. It only closes the generic base over
        /// D5WatercooledRegStatusM and forwards all five dependencies unchanged, giving
        /// GetFrameworkElementFactoryType a concrete type to return.
        /// </summary>
        public class WindowFactory : OperationalBehaviorGraphFactory<D5WatercooledRegStatusM> { 
            public WindowFactory(IExtensionManager extensionManager,
                                                IConfigurationManager configManager,
                                                IProjectContextProvider projectContextProvider,
                                                ILanguageService languageService,
                                                IUnitSystemService unitSystemService) : base(extensionManager,
                                                                                             configManager,
                                                                                             projectContextProvider,
                                                                                             languageService,
                                                                                             unitSystemService){}
        }
    }


}
