/*
 * Exports the string resources of the shared ResourceStrings class through MEF. Each call to
 * GetResourceManagers builds a new immutable array that holds only that one resource manager.
 */
namespace BEST.LMC320;

using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;

using Ixnemex.Best.Common.Extension;
using Support;

[Export(typeof(IStringResourceExtensionPoint))]
[ExportMetadata(nameof(IExtensionPoint.ExtensionGuid), "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
public class ResourceExtensionPoint : IStringResourceExtensionPoint
{
    public ResourceExtensionPoint()
    {
    }

    public ImmutableArray<ResourceManager> GetResourceManagers()
    {
        var resourcesManager = ResourceStrings.ResourceManager;

        var resourceManagers =
            new List<ResourceManager>
            {
                resourcesManager
            }.ToImmutableArray();

        return resourceManagers;
    }
}
