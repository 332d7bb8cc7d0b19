using Ixnemex.Cloud.Core.Models;
using System.Collections.Generic;

namespace Ixnemex.IoC.Core
{
    /// <summary>
    /// Represents localized text resources associated with a specific configuration type and language/key structure.
    /// </summary>
    public class TextResource
    {
        /// <summary>
        /// Gets or sets the configuration scope or category to which these text resources belong.
        /// </summary>
        public ConfigurationType Type { get; set; }

        /// <summary>
        /// Gets or sets the hierarchical dictionary of text resources.
        /// Outer key: group or context.
        /// Inner dictionary: text key → localized text value.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> TextResources { get; set; }
    }
}
