/*
 * Read contract for a resource store: names listed per identifier, streams fetched by identifier,
 * optional version and language, firmware and release-note version lists, and package information.
 */
namespace Ixnemex.DataFoundation
{
    #region using

    using System.Collections.Generic;
    using System.IO;

    #endregion

    public interface IDataFoundationResource
    {
        IEnumerable<string> GetResourceNames(string identifier);

        Stream GetResource(string identifier, string version, string preferredLanguage, string resourceName);

        Stream GetResource(string identifier, string resourceName);

        string CurrentFirmwareVersion { get; }

        List<string> FirmwareVersions { get; }

        List<string> ReleaseNotesVersions { get;}

        IPackageInfo PackageInfo { get; }
    }
}
