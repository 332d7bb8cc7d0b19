using System.IO;
using System.Linq;
using Ixnemex.DataFoundation;

namespace Ixnemex.LMC310
{
    /// <summary>
    /// Reads the packaged resource of an identifier when the caller names no resource: the first
    /// resource the package holds for that identifier, for the given version and language when one
    /// is given. Returns null when the package holds none.
    /// </summary>
    internal static class DataFoundationResourceExtensions
    {
        public static Stream GetResource(this IDataFoundationResource resource, ResourceIdentifier identifier)
        {
            var name = resource.GetResourceNames(identifier.ToString())?.FirstOrDefault();
            return name == null ? null : resource.GetResource(identifier.ToString(), name);
        }

        public static Stream GetResource(this IDataFoundationResource resource, ResourceIdentifier identifier, string version, string preferredLanguage)
        {
            var name = resource.GetResourceNames(identifier.ToString())?.FirstOrDefault();
            return name == null ? null : resource.GetResource(identifier.ToString(), version, preferredLanguage, name);
        }
    }
}
