/*
 * Exports a MEF documentation extension point that passes each GetDocumentation call to an
 * imported IDocumentationProvider.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Documentation;
using Ixnemex.Best.Shared.Resources;

namespace Ixnemex.Best.CM_RC_01;

/// <summary>
/// Same ExtensionGuid as the data-foundation and firmware-info exports, which ties these exports to
/// one module.
/// </summary>
[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
[Export(typeof(IDocumentationExtensionPoint))]
internal class DocumentationExtension : IDocumentationExtensionPoint
{
    private IDocumentationProvider provider;

    /// <summary>
    /// MEF calls this constructor and supplies the provider from its container.
    /// </summary>
    [ImportingConstructor]
    public DocumentationExtension(IDocumentationProvider docProvider)
    {
        this.provider = docProvider;
    }

    /// <summary>
    /// The product key "CM-RC-01" selects which documentation set the provider returns.
    /// </summary>
    public IDocumentation GetDocumentation()
        => this.provider.GetProductDocumentation("CM-RC-01");
}
