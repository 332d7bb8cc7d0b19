/*
 * Registers the operational behavior graph as a window extension. Its WindowId metadata matches
 * the workbench entry with the same id. The host gets a graph element factory type from it, while
 * the view model type and the window type are both null.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common;
using Ixnemex.Core.Models.Units;
using System.Windows;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;

namespace App.Attributes
{
	[ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
	[ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
	[Export(typeof(IWindowExtensionPoint))]
	internal class OperationalBehaviorGraphWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
	{

		/// <summary>
		/// Returns a fixed string, the same on every read.
		/// </summary>
		public string Name => "GraphOperationalBehaviorName";

		public Type GetViewModelType() => null; // In this case, these graphs do not have a view model.

		public Type GetFrameworkElementFactoryType()
			=> typeof(OperationalBehaviorGraphElementFactory);

		public Type GetWindowType() => null; // Non-existent.

        /// <summary>
        /// Only passes its five services on to the generic graph factory base, with
        /// OperationalBehaviorGraphProviderFactory as the provider factory type.
        /// </summary>
        public class OperationalBehaviorGraphElementFactory : OperationalBehaviorGraphFactory<OperationalBehaviorGraphProviderFactory>
        {
            public OperationalBehaviorGraphElementFactory(IExtensionManager extensionManager, IConfigurationManager configManager, IProjectContextProvider projectContextProvider, ILanguageService languageService, IUnitSystemService unitSystemService) 
                : base(extensionManager, configManager, projectContextProvider, languageService, unitSystemService)
            {
            }
        }
    }
}
