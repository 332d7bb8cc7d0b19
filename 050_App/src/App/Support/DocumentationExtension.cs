/*
 * Exports the documentation for this product by asking the injected documentation provider for the
 * product documentation under a fixed product key.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Documentation;

namespace App.Support
{
	[ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
	[Export(typeof(IDocumentationExtensionPoint))]
	internal class DocumentationExtension : IDocumentationExtensionPoint
	{
		#region Private Members
		private IDocumentationProvider _docProvider;
		#endregion
		
		#region Constructor
		[ImportingConstructor]
		public DocumentationExtension(IDocumentationProvider docProvider)
		{
			_docProvider = docProvider;
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Each call queries the provider again; this class caches nothing.
		/// </summary>
		public IDocumentation GetDocumentation()
		{
			return _docProvider.GetProductDocumentation("CM-RC-02");
		}
		#endregion
	}
}
