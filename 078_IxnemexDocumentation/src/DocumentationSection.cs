/*
 * Declares the documentation sections, the read view that a product's documentation offers, and
 * separate interfaces for registering documents and for looking up a product.
 * DocumentationProvider implements both of those interfaces.
 */
using System.Collections.Generic;

namespace Ixnemex.Documentation
{
    public enum DocumentationSection
    {
        Modbus,
        Firmware,
        MaintenanceOnline,
    }

    public interface IDocumentation
    {
        bool IsAvailable { get; }

        IEnumerable<DocumentationSection> Sections { get; }

        IEnumerable<SectionDocumentInfo> GetDocuments(DocumentationSection section, string languageId);
    }

    public interface IDocumentationRegistry
    {
        void RegisterProductDocumentation(string productName, DocumentationSection section, string languageId, SectionDocumentInfo documentInfo);
    }

    public interface IDocumentationProvider
    {
        IDocumentation GetProductDocumentation(string productName);
    }
}
