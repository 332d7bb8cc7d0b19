/*
 * Declares the contract for a source of firmware version lists and named resource streams, looked
 * up by a string identifier. The extensions accept a ResourceIdentifier and pass on its ToString()
 * text. ModbusPerformanceSchemaResourceStream is a shortcut that fetches the register-info
 * resource under the Modbus identifier through the two-argument lookup.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Ixnemex.DataFoundation
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public interface IDataFoundationResource
    {
        List<string> FirmwareVersions { get; }
        string CurrentFirmwareVersion { get; }
        List<string> ReleaseNotesVersions { get; }

        IEnumerable<string> GetResourceNames(string identifier);
        Stream GetResource(string identifier, string version, string preferredLanguage, string resourceName);
        Stream GetResource(string identifier, string resourceName);

        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        IPackageInfo PackageInfo { get; }
    }

    public static class DataFoundationResourceExtensions
    {
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public static Stream GetResource(this IDataFoundationResource @this, ResourceIdentifier identifier, string version, string preferredLanguage, string resourceName)
        {
            // The identifier's string form is the key the implementation sees. ResourceIdentifier
            // values must therefore render as the identifiers the resources were stored under.
            return @this.GetResource(identifier.ToString(), version, preferredLanguage, resourceName);
        }

        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public static Stream GetResource(this IDataFoundationResource @this, ResourceIdentifier identifier, string resourceName)
        {
            return @this.GetResource(identifier.ToString(), resourceName);
        }

        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        public static IEnumerable<string> GetResourceNames(this IDataFoundationResource @this, ResourceIdentifier identifier)
        {
            return @this.GetResourceNames(identifier.ToString());
        }

        public static Stream ModbusPerformanceSchemaResourceStream(this IDataFoundationResource @this)
        {
            // Goes through the extension overload above, so the lookup key is
            // ResourceIdentifier.Modbus.ToString().
            return @this.GetResource(ResourceIdentifier.Modbus, DataFoundationStaticResourceNames.ModbusRegisterInfo);
        }
    }

}
