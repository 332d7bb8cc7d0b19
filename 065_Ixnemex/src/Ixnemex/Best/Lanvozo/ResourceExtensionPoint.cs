/*
 * Lists the string resource managers this product contributes: its own resources first, then those
 * of the graphs, products, common and shared resource assemblies. A new immutable array is built
 * on each call and keeps that order.
 */
namespace Ixnemex.Best.Lanvozo
{
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.ComponentModel.Composition;
    using System.Resources;
    using Common.Extension;
    using Properties;

    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IStringResourceExtensionPoint))]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ResourceExtensionPoint()
        {}

        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            ImmutableArray<ResourceManager> resourceManagers = ImmutableArray.ToImmutableArray(new List<ResourceManager>
            {
                Resources.ResourceManager,
                Best.Graphs.Properties.Resources.ResourceManager,
                Ixnemex.Best.Products.Properties.Resources.ResourceManager,
                Common.Properties.Resources.ResourceManager,
                Shared.Resources.Properties.Resources.ResourceManager
            });

            return resourceManagers;
        }
    }
}
