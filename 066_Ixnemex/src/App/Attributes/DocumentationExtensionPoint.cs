/*
 * Exposes this product's documentation to the host through MEF: the container builds the class
 * through its importing constructor, injecting a documentation provider, and GetDocumentation asks
 * that provider for the documentation matching this product's number.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Documentation;
using Ixnemex.DorvatiaA2L;
using System.ComponentModel.Composition;

namespace App.Attributes;

[Export(typeof(IDocumentationExtensionPoint))]
[ExportMetadata("ExtensionGuid", SupportConstants.ExtensionGuid)]
internal class DocumentationExtensionPoint : IDocumentationExtensionPoint
{
    private readonly IDocumentationProvider _documentationProvider;

    [ImportingConstructor]
    public DocumentationExtensionPoint(IDocumentationProvider docProvider)
    {
        _documentationProvider = docProvider;
    }

    public IDocumentation GetDocumentation()
    {
        return _documentationProvider.GetProductDocumentation(Ixnemex.Best.DorvatiaA2L.Constants._PRODUCT_NUMBER);
    }
}
