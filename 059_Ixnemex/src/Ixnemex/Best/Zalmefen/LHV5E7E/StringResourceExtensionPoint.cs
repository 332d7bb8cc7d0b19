/*
 * Exports, through MEF under the shared extension GUID, the resource managers the host can use for
 * this product's strings. These are the product's own resources, followed by the HTTP, graphs,
 * products, common and shared resource sets, in the listed order. Each call builds a new list and
 * a new immutable array.
 */
using System.Collections.Generic;
using Ixnemex.Best.Common.Extension;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;
using Ixnemex.Best.Zalmefen.Http.Properties;
using Resources = Ixnemex.Best.Zalmefen.LHV5E7E.Properties.Resources;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class StringResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            var resourceManagers = new List<ResourceManager>
            {
                Resources.ResourceManager,
                HttpResources.ResourceManager, //Ixnemex.Best.Zalmefen.Http.Properties
                Ixnemex.Best.Graphs.Properties.Resources.ResourceManager,
                Ixnemex.Best.Products.Properties.Resources.ResourceManager,
                Ixnemex.Best.Common.Properties.Resources.ResourceManager,
                Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager
            };

			// ToImmutableArray copies the list, so the returned array keeps its contents whatever
			// later happens to the list.
			var configurationResourceManager = ImmutableArray.ToImmutableArray(resourceManagers);

			return configurationResourceManager;
        }
    }
}
