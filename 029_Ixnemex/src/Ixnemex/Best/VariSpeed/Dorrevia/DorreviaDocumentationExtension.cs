/*
 * Exported documentation extension. It receives the documentation provider by MEF constructor
 * injection and, on each GetDocumentation call, asks that provider for the product documentation
 * keyed by a string-table entry.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Documentation;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
	[Export(typeof(IDocumentationExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
	internal class DorreviaDocumentationExtension : IDocumentationExtensionPoint
	{
		[ImportingConstructor]
		public DorreviaDocumentationExtension(IDocumentationProvider docProvider)
		{
			this._documentationProvider = docProvider;
		}

		public IDocumentation GetDocumentation()
		{
			return this._documentationProvider.GetProductDocumentation(StringTable.GetString(372));
		}

		private IDocumentationProvider _documentationProvider;
	}
}
