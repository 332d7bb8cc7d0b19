/*
 * Lists the string resource managers this product extension contributes. These come from its own
 * assembly and from the product, graph and shared libraries it draws on. A new immutable array is
 * built on every call.
 */
using Ixnemex.Best.Common.Extension;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;

namespace Ixnemex.Best.LFC100
{
  [Export(typeof(IStringResourceExtensionPoint)), ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
  public class ResourceExtensionPoint : IStringResourceExtensionPoint
  {
    public ResourceExtensionPoint()
    {
    }

    public ImmutableArray<ResourceManager> GetResourceManagers()
    {
      // The array holds all eight managers in the listed order. Because it is immutable, callers
      // cannot add, remove or reorder entries.
      var resourceManagers = ImmutableArray.ToImmutableArray(new List<ResourceManager>
      {
        Ixnemex.Best.LFC100.Properties.Resources.ResourceManager,
        Best.LFC.Properties.Resources.ResourceManager,
        Best.Graphs.Properties.Resources.ResourceManager,
        Ixnemex.LFC.Properties.Resources.ResourceManager,
        Ixnemex.LFC100.Properties.Resources.ResourceManager,
        Ixnemex.Best.Products.Properties.Resources.ResourceManager,
        Ixnemex.Best.Common.Properties.Resources.ResourceManager,
        Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager
      });

      return resourceManagers;
    }
  }
}
