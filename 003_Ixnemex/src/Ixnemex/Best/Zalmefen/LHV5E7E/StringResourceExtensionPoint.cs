/*
 * Supplies the host, through a MEF export tagged with ExtensionGuid metadata, with the resource
 * managers for this module's generated setup item descriptions and general strings.
 */
using Ixnemex.Best.Common.Extension;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Resources;


namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class StringResourceExtensionPoint : IStringResourceExtensionPoint
    {
        /// <summary>
        /// Each call builds a new list and copies it into an immutable array, keeping the order in
        /// which the managers were added.
        /// </summary>
        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            List<ResourceManager> resourceManagers = new List<ResourceManager>();
            resourceManagers.Add(Ixnemex.Best.Zalmefen.LHV5E7E.Version5.LHV5E7E.Generated.SetupItemDescriptions.Here);
            resourceManagers.Add(Ixnemex.Best.Zalmefen.LHV5E7E.Version5.LHV5E7E.Generated.GeneralStrings.Here);
            return resourceManagers.ToImmutableArray();
        }
    }
}
