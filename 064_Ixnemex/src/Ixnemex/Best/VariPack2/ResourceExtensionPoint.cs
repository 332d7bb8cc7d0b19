/*
 * Supplies the string resource managers for VariPack2. Each call returns a new immutable array of
 * three managers: this package's own resources first, then the graphs and shared resource sets.
 */
using System.Resources;
using System.Collections.Immutable;
using System.Collections.Generic;

using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.VariPack2
{
	[System.ComponentModel.Composition.Export(typeof(IStringResourceExtensionPoint))]
	[System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
	public class ResourceExtensionPoint : IStringResourceExtensionPoint
	{
		public ImmutableArray<ResourceManager> GetResourceManagers()
		{
			return new List<ResourceManager>()
						{
							Ixnemex.Best.VariPack2.Properties.Resources.ResourceManager,
							Ixnemex.Best.Graphs.Properties.Resources.ResourceManager,
							Ixnemex.Best.Shared.Resources.Properties.Resources.ResourceManager
						}
			.ToImmutableArray();
		}
	}
}
