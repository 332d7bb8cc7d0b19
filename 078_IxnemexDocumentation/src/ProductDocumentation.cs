/*
 * Holds one product's documents grouped by section and language id, with each pair owning its own
 * list in insertion order. AddProductDocumentation appends through GetDocumentsList, which creates
 * missing lists. GetDocuments reads through it without creating any, falling back to the "en.GB"
 * list and then to an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Documentation
{
    public class ProductDocumentation : IDocumentation
    {
        /// <summary>
        /// Keys compare the language id case-sensitively, so "de" and "DE" get separate lists.
        /// </summary>
        private Dictionary<(DocumentationSection, string), List<SectionDocumentInfo>> Documents = new Dictionary<(DocumentationSection, string), List<SectionDocumentInfo>>();

        #region IDocumentation members
        
        public bool IsAvailable { get { return true; } }

        /// <summary>
        /// Example: keys (Modbus,"de"), (Modbus,"en.GB") and (Firmware,"de") give Modbus and
        /// Firmware. ToList takes a snapshot, so later registrations do not change a result that
        /// has already been read.
        /// </summary>
        public IEnumerable<DocumentationSection> Sections => Documents.Keys.Select(key => key.Item1).Distinct().ToList();

        public IEnumerable<SectionDocumentInfo> GetDocuments(DocumentationSection section, string languageId)
        {
            if (languageId == null)
            {
                throw new ArgumentNullException("languageId");
            }

            if (string.IsNullOrWhiteSpace(languageId))
            {
                throw new ArgumentException("languageId must be set", "languageId");
            }

            // Returns the stored list itself, not a copy. Example: a request for "fr" when only
            // "en.GB" is registered yields the "en.GB" documents.
            return GetDocumentsList(section, languageId, addMissing: false) ?? GetDocumentsList(section, "en.GB", addMissing: false) ?? Enumerable.Empty<SectionDocumentInfo>();
        }

        #endregion

        public void AddProductDocumentation(DocumentationSection section, string languageId, SectionDocumentInfo documentInfo)
        {
            if (languageId == null)
            {
                throw new ArgumentNullException("languageId");
            }

            if (documentInfo == null)
            {
                throw new ArgumentNullException("documentInfo");
            }

            if (string.IsNullOrWhiteSpace(languageId))
            {
                throw new ArgumentException("languageId must be set", "languageId");
            }

            var documentsList = GetDocumentsList(section, languageId, addMissing: true);

            documentsList.Add(documentInfo);
        }

        private List<SectionDocumentInfo> GetDocumentsList(DocumentationSection section, string languageId, bool addMissing)
        {
            if (languageId == null)
            {
                throw new ArgumentNullException("languageId");
            }

            if (string.IsNullOrWhiteSpace(languageId))
            {
                throw new ArgumentException("languageId must be set", "languageId");
            }

            // When the key is missing and addMissing is false, documentsList keeps the null that
            // TryGetValue leaves, and GetDocuments relies on that null to move on to its fallback.
            if (!Documents.TryGetValue((section, languageId), out var documentsList) && addMissing)
            {
                documentsList = new List<SectionDocumentInfo>();
                Documents[(section, languageId)] = documentsList;
            }
            return documentsList;
        }
    }
}
