using Ixnemex.Best.Common.Extension;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;

namespace Ixnemex.Best.LFC201
{
    /// <summary>
    /// Extension point enabling translation and backup-overview features
    /// </summary>
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        /// <summary>
        /// Gets the resource managers for Word and Excel exports
        /// </summary>
        /// <returns>The resource managers for Word and Excel exports</returns>
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            // The general strings come before the user-call strings. Every call returns a new
            // immutable snapshot.
            var resourceManagers = new List<ResourceManager>();
            resourceManagers.Add(LocalizedStrings.Current.ResourceManager);
            resourceManagers.Add(LocalizedUserCallStrings.Current.ResourceManager);
            return resourceManagers.ToImmutableArray();
        }
    }
}
