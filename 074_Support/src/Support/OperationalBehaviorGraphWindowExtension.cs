/*
 * Exports a window extension through MEF with window id OperationalBehaviorGraphWindow and the
 * same extension GUID as the workbench window export. Its name comes from string resources. The
 * only type it supplies is a nested factory, which passes its five injected services straight to
 * the generic graph factory base. Its view model and window types are both null.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs.Factory;

namespace Support
{
	[Export(typeof(IWindowExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
	[ExportMetadata("WindowId", "OperationalBehaviorGraphWindow")]
	internal class OperationalBehaviorGraphWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
	{
		public string Name => StringResources.ReadString(62);

		public Type GetFrameworkElementFactoryType()
		{
			return typeof(OperationalBehaviorGraphElementFactory);
		}

		public Type GetViewModelType()
		{
			return null;
		}

		public Type GetWindowType()
		{
			return null;
		}
		public class OperationalBehaviorGraphElementFactory : OperationalBehaviorGraphFactory<OperationalBehaviorGraphProviderFactory>
		{
			public OperationalBehaviorGraphElementFactory(IExtensionManager extensionManager, Ixnemex.Best.Common.IConfigurationManager configManager, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider, Ixnemex.Best.Common.ILanguageService languageService, Ixnemex.Core.Models.Units.IUnitSystemService unitSystemService)
				: base(extensionManager, configManager, projectContextProvider, languageService, unitSystemService)
			{
			}
		}
	}
}
