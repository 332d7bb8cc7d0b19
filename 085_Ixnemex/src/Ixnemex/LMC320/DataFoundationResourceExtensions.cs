using System;
using System.IO;
using System.Linq;
using Ixnemex.DataFoundation;

namespace Ixnemex.LMC320
{
    /// <summary>
    /// Finds a packaged resource by its file extension: the first resource of the identifier whose
    /// name ends with the extension, read for the given version and language when one is given.
    /// Returns null when the package holds no such resource.
    /// </summary>
    internal static class DataFoundationResourceExtensions
    {
        public static Stream GetResource(this IDataFoundationResource resource, ResourceIdentifier identifier, string version = null, string preferredLanguage = null, string fileExtension = null)
        {
            var name = resource.GetResourceNames(identifier.ToString())?
                .FirstOrDefault(n => fileExtension == null || n.EndsWith("." + fileExtension, StringComparison.OrdinalIgnoreCase));
            if (name == null)
                return null;
            return version == null && preferredLanguage == null
                ? resource.GetResource(identifier.ToString(), name)
                : resource.GetResource(identifier.ToString(), version, preferredLanguage, name);
        }
    }
}
