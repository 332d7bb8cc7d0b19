using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs.Properties;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Resources;

namespace Ixnemex.Best.CM_RC_02
{
    /// <summary>
    /// Store and provide access to string resources (i18n).
    /// </summary>
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        /// <summary>
        /// Gets all resource resourceManagers provided by the extension.
        /// </summary>
        /// <returns>All resources resourceManagers provided by the extension.</returns>
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            // Managers are listed in this order: this plug-in's own resources first, then the
            // shared libraries'. A key defined in more than one may resolve according to this
            // order.
            var resourceManagers = new List<ResourceManager>
            {
                Properties.Resources.ResourceManager,
                Best.Graphs.Properties.Resources.ResourceManager,
                Best.Products.Properties.Resources.ResourceManager,
                Best.Common.Properties.Resources.ResourceManager,
                Shared.Resources.Properties.Resources.ResourceManager

            };

            // Returned as an immutable array so callers cannot change the list of managers.
            return resourceManagers.ToImmutableArray();
        }
    }
}
