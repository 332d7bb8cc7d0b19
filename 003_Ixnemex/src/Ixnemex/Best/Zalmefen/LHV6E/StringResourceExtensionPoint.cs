/*
 * Exports the resource managers used for string lookup. A list from InternalHolder64 is handed
 * twice to InstanceHolder070.Apply, each time with a further value, and is then returned as an
 * immutable array.
 */
using Ixnemex.Best.Common.Extension;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;

using Ixnemex.Core.Extensions;
namespace Ixnemex.Best.Zalmefen.LHV6E
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class StringResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public StringResourceExtensionPoint()
        {
        }

        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            List<ResourceManager> ret = InternalHolder64.Invoke();
            InstanceHolder070.Apply(ret, ProfileSentinel.Invoke());
            InstanceHolder070.Apply(ret, InstanceHolder004.Invoke());
            // ToImmutableArray copies the items, so later changes to the list do not reach the
            // returned array.
            return ret.ToImmutableArray();
        }
    }
}
