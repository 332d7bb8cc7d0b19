/*
 * Registers a fixed table of documentation entries with a registry and builds each entry's Uri,
 * optionally resolved against a caller-supplied root. Register makes 46 calls to
 * RegisterProductDocumentation in nine blocks. Every call in a block shares its first pooled
 * string, passes default(DocumentationSection), takes one of two pooled values (410 or 823) as its
 * third argument, and wraps a pooled title and a Uri in a SectionDocumentInfo. Every Uri comes
 * from GetUri, so the same root applies to all entries. All text is looked up through StringPool
 * by index, so editing an entry means changing indices.
 */
using System;
using CompilerAttributes;
using Ixnemex.Documentation;

namespace Tordalio.Documentation;

public static partial class TordalioDocumentation
{
    /// <summary>
    /// Calls run in source order with nothing built ahead: each Uri is computed just before its own
    /// call. So an exception from GetUri on a later entry leaves the earlier entries already
    /// registered. A null registry throws NullReferenceException at the first call.
    /// </summary>
    public static void Register(IDocumentationRegistry registry, string uriRootPath = null)
    {
        // In each block the 410 entries come before the 823 entries. Titles come from a small
        // shared set: 415, 497, 595 and 687 under 410, and 828, 918, 1018 and 1112 under 823. A
        // given title index therefore always sits under the same third argument.
        registry.RegisterProductDocumentation(StringPool.Get(393), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(430))));
        registry.RegisterProductDocumentation(StringPool.Get(393), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(497), GetUri(uriRootPath, StringPool.Get(540))));
        registry.RegisterProductDocumentation(StringPool.Get(393), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(595), GetUri(uriRootPath, StringPool.Get(624))));
        registry.RegisterProductDocumentation(StringPool.Get(393), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(687), GetUri(uriRootPath, StringPool.Get(728))));
        registry.RegisterProductDocumentation(StringPool.Get(393), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(851))));
        registry.RegisterProductDocumentation(StringPool.Get(393), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(918), GetUri(uriRootPath, StringPool.Get(963))));
        registry.RegisterProductDocumentation(StringPool.Get(393), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1018), GetUri(uriRootPath, StringPool.Get(1049))));
        registry.RegisterProductDocumentation(StringPool.Get(393), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1112), GetUri(uriRootPath, StringPool.Get(1139))));

        // Mirrors the first block entry for entry except for the first argument and two paths,
        // where 1251 and 1306 replace 540 and 963. The other six entries point at the same pooled
        // paths as the first block.
        registry.RegisterProductDocumentation(StringPool.Get(1234), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(430))));
        registry.RegisterProductDocumentation(StringPool.Get(1234), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(497), GetUri(uriRootPath, StringPool.Get(1251))));
        registry.RegisterProductDocumentation(StringPool.Get(1234), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(595), GetUri(uriRootPath, StringPool.Get(624))));
        registry.RegisterProductDocumentation(StringPool.Get(1234), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(687), GetUri(uriRootPath, StringPool.Get(728))));
        registry.RegisterProductDocumentation(StringPool.Get(1234), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(851))));
        registry.RegisterProductDocumentation(StringPool.Get(1234), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(918), GetUri(uriRootPath, StringPool.Get(1306))));
        registry.RegisterProductDocumentation(StringPool.Get(1234), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1018), GetUri(uriRootPath, StringPool.Get(1049))));
        registry.RegisterProductDocumentation(StringPool.Get(1234), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1112), GetUri(uriRootPath, StringPool.Get(1139))));

        // Only the 687 and 1112 entries reuse paths from earlier blocks (728 and 1139). The other
        // six paths appear nowhere else.
        registry.RegisterProductDocumentation(StringPool.Get(1361), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(1374))));
        registry.RegisterProductDocumentation(StringPool.Get(1361), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(497), GetUri(uriRootPath, StringPool.Get(1425))));
        registry.RegisterProductDocumentation(StringPool.Get(1361), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(595), GetUri(uriRootPath, StringPool.Get(1476))));
        registry.RegisterProductDocumentation(StringPool.Get(1361), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(687), GetUri(uriRootPath, StringPool.Get(728))));
        registry.RegisterProductDocumentation(StringPool.Get(1361), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(1523))));
        registry.RegisterProductDocumentation(StringPool.Get(1361), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(918), GetUri(uriRootPath, StringPool.Get(1574))));
        registry.RegisterProductDocumentation(StringPool.Get(1361), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1018), GetUri(uriRootPath, StringPool.Get(1625))));
        registry.RegisterProductDocumentation(StringPool.Get(1361), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1112), GetUri(uriRootPath, StringPool.Get(1139))));

        // Two-entry block: one 410 entry and one 823 entry, each using the first title of its
        // group.
        registry.RegisterProductDocumentation(StringPool.Get(1672), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(1695))));
        registry.RegisterProductDocumentation(StringPool.Get(1672), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(1804))));

        // Registers exactly the same title and path pairs (1695 and 1804) as the previous block
        // under a different first argument, so both keys resolve to identical Uris.
        registry.RegisterProductDocumentation(StringPool.Get(1913), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(1695))));
        registry.RegisterProductDocumentation(StringPool.Get(1913), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(1804))));

        // Four entries: titles 415 and 595 under 410, and 828 and 1018 under 823, each with a path
        // used by no other block.
        registry.RegisterProductDocumentation(StringPool.Get(1928), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(1953))));
        registry.RegisterProductDocumentation(StringPool.Get(1928), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(595), GetUri(uriRootPath, StringPool.Get(2012))));
        registry.RegisterProductDocumentation(StringPool.Get(1928), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(2067))));
        registry.RegisterProductDocumentation(StringPool.Get(1928), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1018), GetUri(uriRootPath, StringPool.Get(2126))));

        // Same eight-entry shape as the first three blocks. As there, the 687 and 1112 entries
        // reuse paths 728 and 1139, while the other six paths belong only to this block.
        registry.RegisterProductDocumentation(StringPool.Get(2181), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(2192))));
        registry.RegisterProductDocumentation(StringPool.Get(2181), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(497), GetUri(uriRootPath, StringPool.Get(2247))));
        registry.RegisterProductDocumentation(StringPool.Get(2181), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(595), GetUri(uriRootPath, StringPool.Get(2302))));
        registry.RegisterProductDocumentation(StringPool.Get(2181), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(687), GetUri(uriRootPath, StringPool.Get(728))));
        registry.RegisterProductDocumentation(StringPool.Get(2181), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(2353))));
        registry.RegisterProductDocumentation(StringPool.Get(2181), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(918), GetUri(uriRootPath, StringPool.Get(2408))));
        registry.RegisterProductDocumentation(StringPool.Get(2181), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1018), GetUri(uriRootPath, StringPool.Get(2463))));
        registry.RegisterProductDocumentation(StringPool.Get(2181), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(1112), GetUri(uriRootPath, StringPool.Get(1139))));

        // Two-entry block like the one for 1672, but with paths 2531 and 2596, which no other
        // block uses.
        registry.RegisterProductDocumentation(StringPool.Get(2514), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(2531))));
        registry.RegisterProductDocumentation(StringPool.Get(2514), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(2596))));

        // Four entries using the first two titles of each group (415 and 497, then 828 and 918),
        // all with paths unique to this block.
        registry.RegisterProductDocumentation(StringPool.Get(2661), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(415), GetUri(uriRootPath, StringPool.Get(2680))));
        registry.RegisterProductDocumentation(StringPool.Get(2661), default(DocumentationSection), StringPool.Get(410), new SectionDocumentInfo(StringPool.Get(497), GetUri(uriRootPath, StringPool.Get(2745))));
        registry.RegisterProductDocumentation(StringPool.Get(2661), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(828), GetUri(uriRootPath, StringPool.Get(2810))));
        registry.RegisterProductDocumentation(StringPool.Get(2661), default(DocumentationSection), StringPool.Get(823), new SectionDocumentInfo(StringPool.Get(918), GetUri(uriRootPath, StringPool.Get(2875))));
    }

    /// <summary>
    /// Turns a pooled path into a Uri, either relative to uriRootPath or standing alone. Register
    /// passes the same root to every call, so the choice between the two branches is the same for
    /// all 46 entries.
    /// </summary>
    private static Uri GetUri(string uriRootPath, string path)
    {
        // A null, empty or whitespace-only root counts as absent and drops to the standalone
        // branch, rather than failing inside the Uri constructor.
        if (!string.IsNullOrWhiteSpace(uriRootPath))
        {
            // The root must be an absolute URI or the inner constructor throws UriFormatException.
            // Resolution follows RFC 3986: if the root ends in "docs/", path "a.html" lands under
            // docs. If the root ends in "docs" without the slash, "a.html" replaces that last
            // segment. A path that is itself absolute ignores the root entirely.
            return new Uri(new Uri(uriRootPath), path);
        }
        // Without a root the path must be an absolute URI on its own. A relative path here makes
        // the constructor throw UriFormatException, which ends Register partway through.
        return new Uri(path);
    }
}
