/*
 * Pairs an extension's GUID text and name with its assembly version, all fixed at construction,
 * and formats that version for display.
 */
using System;
namespace Ixnemex.Best.Common.Models
{
    public class ProductExtensionVersion
    {
        private readonly string _ExtensionGuid;
        private readonly string _ProductExtensionName;
        private readonly System.Version _AssemblyVersion;
        public ProductExtensionVersion(string extensionGuid, string productExtensionName, System.Version assemblyVersion)
        {
            this._ExtensionGuid = extensionGuid;
            this._ProductExtensionName = productExtensionName;
            this._AssemblyVersion = assemblyVersion;
        }
        public string ExtensionGuid
        {
            get
            {
                return this._ExtensionGuid;
            }
        }
        public string ProductExtensionName
        {
            get
            {
                return this._ProductExtensionName;
            }
        }
        public string ExtensionVersionString
        {
            get
            {
                // All four components are printed, so a version made without build or revision
                // shows them as -1: new Version(1, 2) gives "Version: 1.2.-1.-1". A null
                // AssemblyVersion throws here.
                var message = "Version: {0}.{1}.{2}.{3}";
                return string.Format(message, this.AssemblyVersion.Major, this.AssemblyVersion.Minor, this.AssemblyVersion.Build, this.AssemblyVersion.Revision);
            }
        }
        public System.Version AssemblyVersion
        {
            get
            {
                return this._AssemblyVersion;
            }
        }
    }
}
