/*
 * Supplies product documentation to the host. MEF builds the class through its importing
 * constructor with a documentation provider, and each GetDocumentation call asks that provider for
 * the product documentation keyed by a string-table value.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Documentation;

namespace Accessors;

using global::System.ComponentModel.Composition;
using global::Ixnemex.Best.Common.Extension;
using global::Ixnemex.Documentation;
using global::System.Runtime.CompilerServices;

[Export(typeof(IDocumentationExtensionPoint))]
[ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
internal class DocumentationExtension : IDocumentationExtensionPoint
{
	private IDocumentationProvider documentationProvider;

	[ImportingConstructor]
	public DocumentationExtension(IDocumentationProvider docProvider)
	{
		documentationProvider = docProvider;
	}

	public IDocumentation GetDocumentation()
	{
		return documentationProvider.GetProductDocumentation(StringTable.GetString(14988));
	}
}
