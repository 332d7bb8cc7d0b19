/*
 * Exports a documentation extension that fetches this product's documentation by passing the
 * shared extension GUID to an imported documentation provider.
 */
namespace CondensingUnit
{
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Zalmefen.LHV6;
    using Ixnemex.Documentation;

    [ExportMetadata(nameof(Constants.ExtensionGuid), Constants.ExtensionGuid)]
    [Export(typeof(IDocumentationExtensionPoint))]
    internal class DocumentationExtension : IDocumentationExtensionPoint
    {
        #region Private Members

        private IDocumentationProvider _docProvider;

        #endregion

        #region Public Methods And Constructors

        [ImportingConstructor]
        public DocumentationExtension(IDocumentationProvider docProvider)
        {
            _docProvider = docProvider;
        }

        /// <summary>
        /// Every call goes to the provider again, since this class caches nothing.
        /// </summary>
        public IDocumentation GetDocumentation() =>
            _docProvider.GetProductDocumentation(Constants.ExtensionGuid);

        #endregion
    }
}
