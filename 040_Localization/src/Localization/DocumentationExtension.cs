/*
 * Exports a documentation extension point tagged with the VariPack extension GUID. Its
 * GetDocumentation asks the injected provider for product documentation, keyed by the namespace of
 * VaripackDataFoundation.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Documentation;
using Ixnemex.VARIPACK;

namespace Localization
{
  [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
  [Export(typeof(IDocumentationExtensionPoint))]
  internal class DocumentationExtension : IDocumentationExtensionPoint
  {
    private IDocumentationProvider _docProvider;

    [ImportingConstructor()]
    public DocumentationExtension(IDocumentationProvider docProvider)
    {
      _docProvider = docProvider;
    }

    public IDocumentation GetDocumentation()
    {
      return _docProvider.GetProductDocumentation(typeof(VaripackDataFoundation).Namespace);
    }
  }
}
