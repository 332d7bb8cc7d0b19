/*
 * Defines an abstract resource source: subclasses supply string-keyed resource lookup, version
 * lists and package info. The ResourceIdentifier overloads convert the identifier with ToString
 * and forward to the matching string-keyed abstract member.
 */
using System.Collections.Generic;
using System.IO;

namespace Ixnemex.DataFoundation
{
    public abstract class DataFoundationResourceBase : IDataFoundationResource
    {
        public abstract Stream GetResource(string identifier, string version, string preferredLanguage, string resourceName);
        public abstract string CurrentFirmwareVersion { get; }
        public abstract List<string> FirmwareVersions { get; }
        /// <summary>
        /// Because this overload forwards the ToString text, subclasses see the same key from typed
        /// and string callers.
        /// </summary>
        public Stream GetResource(ResourceIdentifier identifier, string version, string preferredLanguage, string resourceName)
        {
            return GetResource(identifier.ToString(), version, preferredLanguage, resourceName);
        }
        public Stream GetResource(ResourceIdentifier identifier, string resourceName)
        {
            return GetResource(identifier.ToString(), resourceName);
        }
        public IEnumerable<string> GetResourceNames(ResourceIdentifier identifier)
        {
            return GetResourceNames(identifier.ToString());
        }

        /// <summary>
        /// Subclasses implement this overload, and the two-argument ResourceIdentifier overload is
        /// routed here.
        /// </summary>
        public abstract Stream GetResource(string identifier, string resourceName);
        public abstract IEnumerable<string> GetResourceNames(string identifier);

        public abstract List<string> ReleaseNotesVersions { get; }

        public abstract IPackageInfo PackageInfo { get; }
    }
}
