/*
 * Supplies the ordered string resource managers for this product, through an MEF export tagged
 * with the LFC202 setup ID. Each call builds a new immutable array of seven managers. Product
 * choice strings come first and shared resources come last.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Collections.Immutable;
using System.Resources;
using LFC202Support;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Graphs.Properties;
using Ixnemex.Best.Shared.Resources.Properties;

namespace Ixnemex.Best.LFC202
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", SetupIds.AsString)] // Important
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            // Because the first manager added is used first, a key found in several managers takes
            // its text from the one listed highest.
            return new List<ResourceManager>() // The order is important, first added is first used.
            {
                ChoiceResources.ResourceManager,
                Ixnemex.Best.LFC.Properties.Resources.ResourceManager,
                Ixnemex.Best.Graphs.Properties.Resources.ResourceManager,
                Ixnemex.LFC.Properties.Resources.ResourceManager,
                Ixnemex.Best.Products.Properties.Resources.ResourceManager,
                Ixnemex.Best.Common.Properties.Resources.ResourceManager,
                Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager,
           }.ToImmutableArray();
        }
    }
}
