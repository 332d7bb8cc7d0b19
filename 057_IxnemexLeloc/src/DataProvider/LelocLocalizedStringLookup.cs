/*
 * Fills a localized string table from an XML document: each LocalizedString/Group element supplies
 * a string name from its Id, and each Text child supplies one language and its translation.
 */
using Ixnemex.Common.Extensions;
using Ixnemex.Core.Data;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Ixnemex.Leloc.DataProvider
{
    public class LelocLocalizedStringLookup : LocalizedStringLookup
    {
        public LelocLocalizedStringLookup(XPathNavigator document)
        {
            if (document == null)
                throw new ArgumentNullException("document");

            // One AddString call per Text child, with the group Id reused as the name across all
            // languages.
            document.Select("LocalizedString/Group")
                .OfType<XPathNavigator>()
                .SelectMany(group => group
                        .SelectChildren("Text", string.Empty)
                        .OfType<XPathNavigator>().Select(text => new { Name = group.GetAttribute("Id", string.Empty), Language = text.GetAttribute("Language", string.Empty), Text = text.Value }))
                .Iterate(entry => this.AddString(entry.Language, entry.Name, entry.Text));
        }
    }
}
