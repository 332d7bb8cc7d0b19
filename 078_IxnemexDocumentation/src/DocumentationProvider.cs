/*
 * Maps product names to their documentation sets. Registration creates a ProductDocumentation for
 * a name on first use and passes each section, language and document on to it. Lookup returns that
 * set, or one shared NullDocumentation when the name was never registered, so callers never get
 * null and can check IsAvailable instead. Names are matched with the dictionary's default string
 * comparer, so "Pump" and "pump" are separate products.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Security.Cryptography;

namespace Ixnemex.Documentation
{
    public class DocumentationProvider : IDocumentationProvider, IDocumentationRegistry
    {
        /// <summary>
        /// Returned for every lookup of an unregistered name; it has no fields of its own, so one
        /// instance serves all of them.
        /// </summary>
        private readonly NullDocumentation NullDocumentation = new NullDocumentation();

        private readonly Dictionary<string, ProductDocumentation> ProductDocumentations = new Dictionary<string, ProductDocumentation>();

        public IDocumentation GetProductDocumentation(string productName)
        {
            if (productName == null)
            {
                throw new ArgumentNullException("productName");
            }

            if (string.IsNullOrWhiteSpace(productName))
            {
                throw new ArgumentException("productName", "productName");
            }

            if (!ProductDocumentations.TryGetValue(productName, out var productDocumentation))
            {
                return NullDocumentation;
            }

            return productDocumentation;
        }

        public void RegisterProductDocumentation(string productName, DocumentationSection section, string languageId, SectionDocumentInfo documentInfo)
        {
            if (productName == null)
            {
                throw new ArgumentNullException("productName");
            }

            if (languageId == null)
            {
                throw new ArgumentNullException("languageId");
            }

            if (string.IsNullOrWhiteSpace(productName))
            {
                throw new ArgumentException("productName must be set", "productName");
            }

            if (string.IsNullOrWhiteSpace(languageId))
            {
                throw new ArgumentException("languageId must be set", "languageId");
            }

            // The first registration for a name creates and stores the set; later calls for the
            // same name add to that same set.
            if (!ProductDocumentations.TryGetValue(productName, out var productDocumentation))
            {
                productDocumentation = new ProductDocumentation();
                ProductDocumentations[productName] = productDocumentation;
            }

            productDocumentation.AddProductDocumentation(section, languageId, documentInfo);
        }
    }
}
