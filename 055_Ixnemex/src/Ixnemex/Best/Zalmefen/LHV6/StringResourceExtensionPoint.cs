/*
 * Exports, through MEF, the resource managers whose strings this extension supplies, under the
 * same extension Guid metadata as the transfer and product selection exports.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;

using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.Zalmefen.LHV6
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata(nameof(Metadata.ExtensionGuid), "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class StringResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            // Six managers in a fixed order; that order carries into the returned array, and each
            // call builds a new list and array.
            var list = new List<ResourceManager>
            {
                LHV6.Properties.Resources.ResourceManager,
                Http.Properties.HttpResources.ResourceManager,
                Graphs.Properties.Resources.ResourceManager,
                Products.Properties.Resources.ResourceManager,
                Common.Properties.Resources.ResourceManager,
                Shared.Resources.Properties.Resources.ResourceManager
            };

            return ImmutableArray.ToImmutableArray(list);
        }
    }
}
