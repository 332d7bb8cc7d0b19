/*
 * Gives the host, through MEF, the string resource managers this product uses. They are this
 * product's own resources plus the shared graph, product, common and shared-resource tables,
 * returned as one immutable array.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;
using Ixnemex.Best.CM_SW_01.Properties;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs.Properties;
using Ixnemex.Best.Products.Properties;
using Ixnemex.Best.Shared.Resources.Properties;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            // The list order is kept in the returned array: this product's resources come first,
            // then the shared tables.
            var Resources = new List<ResourceManager>
            {
                CM_SW_01.Properties.Resources.ResourceManager,
                Graphs.Properties.Resources.ResourceManager,
                Products.Properties.Resources.ResourceManager,
                Common.Properties.Resources.ResourceManager,
                Shared.Resources.Properties.Resources.ResourceManager
            };
            // Copying into an immutable array stops callers from changing the set of managers.
            var res = ImmutableArray.ToImmutableArray(Resources);
            return res;
        }
    }
}
