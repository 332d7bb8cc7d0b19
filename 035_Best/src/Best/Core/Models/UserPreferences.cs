using System.Xml;
using System.Xml.Linq;

namespace Best.Core.Models
{
    /// <summary>
    /// The few settings a user can change for themselves and that the server remembers for
    /// them: theme, text size, how many rows a grid shows per page, entry layout, the side
    /// menu filter and pinned routes.
    /// It is persisted as one small XML document; this class maps between that XML and the object.
    ///
    /// A null property means "not chosen" - the user keeps whatever the app shows for them by
    /// default.
    /// </summary>
    public class UserPreferences
    {
        /// <summary>
        /// The most quick-access pins a user may keep.
        /// </summary>
        public const int MaxPins = 9;

        /// <summary>
        /// Current theme family key.
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        /// Text size as a percentage of the browser default size.
        /// </summary>
        public int? FontScale { get; set; }

        /// <summary>
        /// How many rows a grid shows per page.
        /// </summary>
        public int? PageSize { get; set; }

        /// <summary>
        /// How data entry pages lay themselves out by default.
        /// </summary>
        public EntryLayout? EntryLayout { get; set; }

        /// <summary>
        /// Whether the side menu filter is on.
        /// </summary>
        public bool? SideMenuFilter { get; set; }

        /// <summary>
        /// Up to nine routes the user keeps one key-press away from anywhere in the app.
        /// </summary>
        public List<string> PinnedRoutes { get; set; } = new();

        /// <summary>
        /// Serializes this record as a compact XML document. Settings that were not chosen
        /// are left out.
        /// </summary>
        public string ToXml()
        {
            // A null child is ignored by XElement, so each unset setting simply leaves its element
            // out. Only the first MaxPins routes are joined with '|', so ten pins store nine.
            XElement root = new("Preferences",
                Theme != null ? new XElement("Theme", Theme) : null,
                FontScale.HasValue ? new XElement("FontScale", FontScale.Value) : null,
                PageSize.HasValue ? new XElement("PageSize", PageSize.Value) : null,
                this.EntryLayout.HasValue ? new XElement("EntryLayout", this.EntryLayout.Value) : null,
                SideMenuFilter.HasValue ? new XElement("SideMenuFilter", SideMenuFilter.Value) : null,
                PinnedRoutes.Count > 0 ? new XElement("Pins", string.Join('|', PinnedRoutes.Take(MaxPins))) : null);
            // DisableFormatting writes the document on one line with no indentation, which keeps
            // the stored form compact.
            return root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Parses a stored preferences document. Unreadable XML yields an empty record rather than
        /// an exception.
        /// </summary>
        public static UserPreferences Parse(string xml)
        {
            // Null, empty or whitespace input returns an empty record without attempting to parse.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return new UserPreferences();
            }
            try
            {
                XElement root = XElement.Parse(xml);
                // Enum.IsDefined rejects numeric text such as "42", which Enum.TryParse would
                // otherwise accept as an undefined EntryLayout value.
                string fontScale = root.Element("FontScale")?.Value;
                // Each field is parsed on its own; a missing or malformed element gives null for
                // that field alone and never fails the whole record.
                return new UserPreferences
                {
                    Theme = root.Element("Theme")?.Value,
                    FontScale = int.TryParse(fontScale, out int f) ? f : null,
                    PageSize = int.TryParse(root.Element("PageSize")?.Value, out int s) ? s : null,
                    EntryLayout = Enum.TryParse<EntryLayout>(root.Element("EntryLayout")?.Value, out EntryLayout l) && Enum.IsDefined(l) ? l : null,
                    SideMenuFilter = bool.TryParse(root.Element("SideMenuFilter")?.Value, out bool m) ? m : null,
                    PinnedRoutes = (root.Element("Pins")?.Value ?? string.Empty).Split('|', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Distinct(StringComparer.OrdinalIgnoreCase).Take(MaxPins).ToList()
                };
            }
            catch (XmlException)
            {
                // Malformed XML drops every setting at once, so the user falls back to all
                // defaults.
                return new UserPreferences();
            }
        }
    }
}
