/*
 * Exports, through MEF under the shared extension GUID, the string resource managers for this
 * module. String lookups can then draw on both resource sets returned here.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Graphs.Properties;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ResourceExtensionPoint()
        {
        }

        /// <summary>
        /// Builds a new immutable array on each call, with the VariSpeed resources listed first.
        /// </summary>
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            var result = new List<ResourceManager>
            {
                VariSpeed.Properties.Resources.ResourceManager,
                Resources.ResourceManager,
            }.ToImmutableArray();

            return result;
        }
    }
}
