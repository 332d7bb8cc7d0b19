/*
 * Supplies the string resources for CM-RC-01 as five resource managers: this module's own first,
 * then those of the graphs, products, common and shared resource assemblies.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.CM_RC_01.Properties;

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            // A new list and immutable array are built on every call, so separate callers never
            // share one array instance.
            var products = new List<ResourceManager>
            {
                Resources.ResourceManager,
                Graphs.Properties.Resources.ResourceManager,
                Best.Products.Properties.Resources.ResourceManager,
                Common.Properties.Resources.ResourceManager,
                Shared.Resources.Properties.Resources.ResourceManager
            };

            return products.ToImmutableArray();
        }
    }
}
