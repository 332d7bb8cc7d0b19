/*
 * Exposes this extension's string resources to MEF as a one-element immutable array holding the
 * ResourceStrings manager, which builds and caches itself on first access.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;
using Ixnemex.Best.Common.Extension;
using Shared;

namespace Best.EXact_AHUC;

[ExportMetadata("ExtensionGuid", "E964DA14-0BB4-466F-96B9-E119908312BF")]
[Export(typeof(IStringResourceExtensionPoint))]
public class ResourceExtensionPoint : IStringResourceExtensionPoint
{
    public ImmutableArray<ResourceManager> GetResourceManagers()
    {
        return new List<ResourceManager> { ResourceStrings.ResourceManager }.ToImmutableArray();
    }
}
