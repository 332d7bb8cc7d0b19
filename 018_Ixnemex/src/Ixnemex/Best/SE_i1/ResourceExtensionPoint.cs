/*
 * Gives the host this product's string resource managers. The list holds the product's own
 * resources first, then the Graphs, Products, Common and Shared resources.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Graphs.Properties;
using Ixnemex.Best.Products.Properties;
using Ixnemex.Best.SE_i1.Properties;
using Ixnemex.Best.Shared.Resources.Properties;

namespace Ixnemex.Best.SE_i1;

[Export(typeof(IStringResourceExtensionPoint))]
[ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
public class ResourceExtensionPoint : IStringResourceExtensionPoint
{
    public ImmutableArray<System.Resources.ResourceManager> GetResourceManagers()
    {
        // The order here is kept in the returned array, so anyone who depends on the lookup
        // sequence must keep this assembly's own manager first.
        var resourceManagers = new List<System.Resources.ResourceManager>()
        {
            Properties.Resources.ResourceManager,
            Ixnemex.Best.Graphs.Properties.Resources.ResourceManager,
            Products.Properties.Resources.ResourceManager,
            Common.Properties.Resources.ResourceManager,
            Shared.Resources.Properties.Resources.ResourceManager
        };
        // A new immutable array is built on every call; the temporary list is not exposed.
        return ImmutableArray.ToImmutableArray(resourceManagers);
    }
}
