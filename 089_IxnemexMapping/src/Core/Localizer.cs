using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Globalization;

namespace Ixnemex.Common
{
    /// <summary>
    /// Texts by language and key (the device description's texts).
    /// </summary>
    public interface ILocalizedStringLookup
    {
        string this[string language, string key] { get; }

        IEnumerable<string> Keys { get; }

        IEnumerable<string> Languages { get; }
    }

    /// <summary>
    /// Localizes a text id: first through the string lookup, then through the resource managers
    /// in the given order. Null when none knows the key.
    /// </summary>
    public class Localizer
    {
        private readonly ILocalizedStringLookup lookup;
        private readonly ResourceManager[] resourceManagers;

        public Localizer(ILocalizedStringLookup lookup, params ResourceManager[] resourceManagers)
        {
            this.lookup = lookup;
            this.resourceManagers = resourceManagers ?? new ResourceManager[0];
        }

        public Localizer(ILocalizedStringLookup lookup, IEnumerable<ResourceManager> resourceManagers)
            : this(lookup, resourceManagers?.ToArray())
        {
        }

        public string Localize(string languageId, string key)
        {
            if (string.IsNullOrEmpty(key)) return key;
            var text = lookup?[languageId, key];
            if (!string.IsNullOrEmpty(text)) return text;

            CultureInfo culture;
            try { culture = string.IsNullOrEmpty(languageId) ? CultureInfo.CurrentUICulture : new CultureInfo(languageId); }
            catch (CultureNotFoundException) { culture = CultureInfo.InvariantCulture; }

            foreach (var resourceManager in resourceManagers.Where(rm => rm != null))
            {
                try
                {
                    text = resourceManager.GetString(key, culture);
                }
                catch (MissingManifestResourceException)
                {
                    text = null;
                }
                if (!string.IsNullOrEmpty(text)) return text;
            }
            return null;
        }
    }
}
