/*
 * Maps the ResourceIdentifier overloads onto string-keyed abstract methods. Each typed overload
 * converts the identifier with ToString and forwards its other arguments unchanged, so subclasses
 * implement only the three string lookups.
 */
using System.Collections.Generic;
using System.IO;

namespace Ixnemex.Best.Common
{
    public abstract class DataFoundationResourceBase : IDataFoundationResource
    {
        public Stream GetResource(ResourceIdentifier identifier, string version, string preferredLanguage)
        {
            return this.GetResource(identifier.ToString(), version, preferredLanguage);
        }

        public Stream GetResource(ResourceIdentifier identifier, string resourceName)
        {
            return this.GetResource(identifier.ToString(), resourceName);
        }

        public IEnumerable<string> GetResourceNames(ResourceIdentifier identifier)
        {
            return this.GetResourceNames(identifier.ToString());
        }

        /// <summary>
        /// Implementations receive the identifier's ToString text, so their lookup keys must match
        /// that text exactly.
        /// </summary>
        public abstract Stream GetResource(string identifier, string version, string preferredLanguage);

        public abstract Stream GetResource(string identifier, string resourceName);

        public abstract IEnumerable<string> GetResourceNames(string identifier);
    }
}
