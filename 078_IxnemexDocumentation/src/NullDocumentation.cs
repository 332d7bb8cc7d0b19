/*
 * Empty documentation for products with no registrations: it reports itself unavailable, lists no
 * sections and returns an empty sequence for any section and language.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Documentation
{
    public class NullDocumentation : IDocumentation
    {
        public bool IsAvailable { get { return false; } }

        public IEnumerable<DocumentationSection> Sections => Enumerable.Empty<DocumentationSection>();

        public IEnumerable<SectionDocumentInfo> GetDocuments(DocumentationSection section, string languageId)
        {
            return Enumerable.Empty<SectionDocumentInfo>();
        }
    }
}
