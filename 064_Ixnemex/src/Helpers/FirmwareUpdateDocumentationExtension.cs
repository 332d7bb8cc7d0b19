/*
 * Supplies the host's documentation extension point by asking the injected provider for product
 * documentation under a fixed key.
 */
using System.ComponentModel.Composition;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Documentation;

namespace Helpers
{
    [Export(typeof(IDocumentationExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
    class FirmwareUpdateDocumentationExtension : IDocumentationExtensionPoint
    {
        private IDocumentationProvider _docProvider;

        [ImportingConstructor()]
        public FirmwareUpdateDocumentationExtension(IDocumentationProvider docProvider)
        {
            _docProvider = docProvider;
        }

        public IDocumentation GetDocumentation()
        {
            // Nothing is cached, so every call goes back to the provider.
            return _docProvider.GetProductDocumentation("VariPack_2");
        }
    }
}
