/*
 * Provides the string-resource extension point with the resource managers of the VariSpeed and
 * Graphs assemblies.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;

using Ixnemex.Best.Common.Extension;

using Ixnemex.Best.VariSpeed.Properties;
using Ixnemex.Best.Graphs.Properties;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            // A new two-element array is built on each call, VariSpeed first and Graphs second;
            // the names are fully qualified because both imported namespaces define a Resources
            // class.
            var resourceManagers = new List<ResourceManager>
            {
                Ixnemex.Best.VariSpeed.Properties.Resources.ResourceManager,
                Ixnemex.Best.Graphs.Properties.Resources.ResourceManager
            }.ToImmutableArray();

            return resourceManagers;
        }
    }
}
