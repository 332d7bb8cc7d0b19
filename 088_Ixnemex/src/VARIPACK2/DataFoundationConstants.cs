using System;
using System.IO;

namespace Ixnemex.VARIPACK2
{
    /// <summary>
    /// Names of the VARIPACK2 data foundation package and of the files inside it (written for this
    /// build: DataFoundationResource names them and no file of the source declares them). Inside
    /// the package a resource is looked up as "identifier/[version/]name".
    /// </summary>
    internal static class DataFoundationConstants
    {
        // The package as a resource embedded in this assembly.
        public const string PackageResourcePath = "Ixnemex.VARIPACK2.DataFoundation.zip";

        public const string Prefix_LelocData = Constants.LELOC_FILE_NAME;
        public const string Prefix_DeviceLog = "DeviceLog.xml";
        public const string Prefix_ReleaseNotesName = "ReleaseNotes.pdf";

        // A device-log description on disk beside the program takes precedence over the packaged one.
        public static readonly string VarimotorLogFilePath = Path.Combine(AppContext.BaseDirectory, "VarimotorLog.xml");
    }
}

namespace Invertek
{
    /// <summary>
    /// Drive type names of the VARIPACK2 inverter (written for this build; the value is not in
    /// the source: drive types that start with it use the external filter firmware).
    /// </summary>
    internal static class DriveConstants
    {
        public const string BulbPowerProfilesDeviceTypePrefix = "BULB";
    }
}

namespace SD.CFP
{
    /// <summary>
    /// Live-log field names the VARIPACK2 reads (written for this build): the device error code
    /// arrives in the active trip register, as the alarm manager reads it too.
    /// </summary>
    internal static class FieldNames
    {
        public const string PE_LEL11AI_VALUE = Ixnemex.VARIPACK2.Constants.VARIPACK2_ACTIVETRIP;
    }
}
