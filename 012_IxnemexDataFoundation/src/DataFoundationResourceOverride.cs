/*
 * Combines two resources so that the override answers first and the fallback fills in wherever the
 * override returns null. Every property and method checks the override's result with ?? and only
 * then calls the fallback with the same arguments. A missing resource is therefore signalled by
 * null, not by an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ixnemex.DataFoundation
{
    public class DataFoundationResourceOverride : IDataFoundationResource
    {
        readonly IDataFoundationResource _overrideResource;
        readonly IDataFoundationResource _fallbackResource;

        public DataFoundationResourceOverride(IDataFoundationResource overrideResource, IDataFoundationResource fallbackResource)
        {
            // Both resources are required up front, so the members below can call them without
            // null checks.
            _overrideResource = overrideResource ?? throw new ArgumentNullException(nameof(overrideResource));
            _fallbackResource = fallbackResource ?? throw new ArgumentNullException(nameof(fallbackResource));
        }

        public string CurrentFirmwareVersion => _overrideResource.CurrentFirmwareVersion ??
                                                _fallbackResource.CurrentFirmwareVersion;
        public List<string> FirmwareVersions => _overrideResource.FirmwareVersions ??
                                                _fallbackResource.FirmwareVersions;
        public List<string> ReleaseNotesVersions => _overrideResource.ReleaseNotesVersions ??
                                                    _fallbackResource.ReleaseNotesVersions;
        public IEnumerable<string> GetResourceNames(string identifier) => _overrideResource.GetResourceNames(identifier) ?? _fallbackResource.GetResourceNames(identifier);
        /// <summary>
        /// An empty stream or empty name list from the override is not null, so it hides the
        /// fallback's result. For example, if the override's GetResourceNames returns an empty
        /// list, no names come back even when the fallback has some.
        /// </summary>
        public Stream GetResource(string identifier, string version, string preferredLanguage, string resourceName) => _overrideResource.GetResource(identifier, version, preferredLanguage, resourceName) ?? _fallbackResource.GetResource(identifier, version, preferredLanguage, resourceName);
        public Stream GetResource(string identifier, string resourceName) => _overrideResource.GetResource(identifier, resourceName) ?? _fallbackResource.GetResource(identifier, resourceName);

        public IPackageInfo PackageInfo => _overrideResource.PackageInfo ??
                                           _fallbackResource.PackageInfo;
    }
}
