/*
 * Registers the LFC201 operational behavior graph under window id
 * "OperationalBehaviorGraphWindow". Instead of a window or view model type, both of which are
 * null, it supplies a framework element factory type. That nested factory only passes its four
 * services to OperationalBehaviorGraphFactory, closed over
 * OperationalBehaviorGraphProviderFactory, which defines the series.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Graphs.Factory;

namespace Ixnemex.Best.LFC201
{
	[Export(typeof(IWindowExtensionPoint)), ExportMetadata("WindowId", "OperationalBehaviorGraphWindow"), ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
	internal class OperationalBehaviorGraphWindowExtension : IFrameworkElementFactoryCreator, IWindowExtensionPoint
	{
		/// <summary>
		/// Fixed name with no setter.
		/// </summary>
		public string Name
		{
			get
			{
				return "OperationalBehaviorGraph";
			}
		}

		public Type GetViewModelType()
		{
			return null;
		}

		public Type GetWindowType()
		{
			return null;
		}

		public Type GetFrameworkElementFactoryType()
		{
			return typeof(OperationalBehaviorGraphElementFactory);
		}

		/// <summary>
		/// The type argument selects which provider factory the generic base uses to build the
		/// graph.
		/// </summary>
		public class OperationalBehaviorGraphElementFactory : OperationalBehaviorGraphFactory<OperationalBehaviorGraphProviderFactory>
		{
			public OperationalBehaviorGraphElementFactory(Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, IProjectContextProvider projectContextProvider, ILanguageService languageService, IUnitSystemService unitSystemService) : base(extensionManager, projectContextProvider, languageService, unitSystemService)
			{
			}
		}
	}
}
