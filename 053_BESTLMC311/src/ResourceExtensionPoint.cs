/*
 * Exports, under the same extension GUID as the LMC311 device handling factory, a provider that
 * hands the host this assembly's localized string resource manager.
 */
namespace BEST.LMC311
{
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.ComponentModel.Composition;
    using System.Resources;
    using BEST.LMC311.Internal;
    using Ixnemex.Best.Common.Extension;

    /// <summary>
    /// The <see cref="ResourceExtensionPoint"/> class provides a resource manager for localization.
    /// </summary>
    [Export(typeof(IStringResourceExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    public class ResourceExtensionPoint : IStringResourceExtensionPoint
    {

        public ImmutableArray<ResourceManager> GetResourceManagers()
        {
            // Returns a one-element array; LocalizedStrings creates its ResourceManager on first
            // access and reuses it after.
            var result = new List<ResourceManager>() { LocalizedStrings.ResourceManager }.ToImmutableArray();

            return result;
        }
    }

}
