/*
 * Forwards every IDataFoundationResource member to a wrapped client. Each member is virtual, so a
 * subclass can replace only the members it needs and still reach the original through the
 * protected Client property.
 */
using System.Collections.Generic;
using System.IO;

namespace Ixnemex.DataFoundation
{
    public class DataFoundationResourceDecoratorBase : IDataFoundationResource
    {
        readonly IDataFoundationResource _client;

        protected IDataFoundationResource Client => _client;

        public DataFoundationResourceDecoratorBase(IDataFoundationResource client)
        {
            // The client is stored as given, without a null check. Every member forwards to it on
            // each call, so nothing is cached here.
            _client = client;
        }
        public virtual string CurrentFirmwareVersion => Client.CurrentFirmwareVersion;
        public virtual List<string> FirmwareVersions => Client.FirmwareVersions;
        public virtual List<string> ReleaseNotesVersions => Client.ReleaseNotesVersions;

        public virtual IEnumerable<string> GetResourceNames(string identifier)
        {
            return Client.GetResourceNames(identifier);
        }

        public virtual Stream GetResource(string identifier, string version, string preferredLanguage, string resourceName)
        {
            return Client.GetResource(identifier, version, preferredLanguage, resourceName);
        }

        public virtual Stream GetResource(string identifier, string resourceName)
        {
            return Client.GetResource(identifier, resourceName);
        }

        public virtual IPackageInfo PackageInfo => Client.PackageInfo;
    }
}
