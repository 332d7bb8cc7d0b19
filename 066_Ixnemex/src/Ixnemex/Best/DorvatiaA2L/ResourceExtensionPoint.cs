/*
 * Lists the string resource managers this extension contributes. Its own A2L resources come first,
 * then graph, product, common and shared resources, in that fixed order.
 */
using Ixnemex.Best.Common.Extension;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;

namespace Ixnemex.Best.DorvatiaA2L
{
	[ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
	[Export(typeof(IStringResourceExtensionPoint))]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {
        public ResourceExtensionPoint()
        {
        }

		public ImmutableArray<ResourceManager> GetResourceManagers()
		{
			var result = new List<ResourceManager>()
			{
				Properties.A2LResources.ResourceManager,
				Ixnemex.Best.Graphs.Properties.Resources.ResourceManager,
				Products.Properties.Resources.ResourceManager,
				Common.Properties.Resources.ResourceManager,
                Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager
            };
			// Each call builds a new list and copies it into a new immutable array.
			var immutableResult = ImmutableArray.ToImmutableArray(result);
			return immutableResult;
		}

	}
}
