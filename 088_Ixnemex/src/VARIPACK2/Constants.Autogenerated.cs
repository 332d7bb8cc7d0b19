/*
 * Constants holds fixed string keys for the VARIPACK2 product. They cover its identity, its data
 * file name and setting identifiers. They also name the groups in mapping and monitor data, and
 * the drive current limits.
 */
namespace Ixnemex.VARIPACK2
{
    public class Constants
    {
        public const string PRODUCT_GUID = "A9AEC531-58C0-41D6-A016-1D68BFD1C48E";

        public const string LELOC_FILE_NAME = "VARIPACK2.xml";

        /// <summary>
        /// The USER_ form uses an underscore, and the plain form uses a dot, between the same two
        /// parts.
        /// </summary>
        public const string USER_COMPR_ID = "System_ComprModel";
        public const string COMPR_ID = "System.ComprModel";

        /// <summary>
        /// The plain MOTORCODE adds a "P1." prefix to the user form, the same pattern
        /// MotorRatedCurrent uses.
        /// </summary>
        public const string USER_MOTORCODE = "P1-06";
        public const string MOTORCODE = "P1.P1-06";

        /// <summary>
        /// Both drive status keys share the DriveStatus group and differ only in the numeric
        /// suffix.
        /// </summary>
        public const string VARIPACK2_DRIVESTATUS = "DriveStatus.00";
        public const string VARIPACK2_ACTIVETRIP = "DriveStatus.01";
        public const string VARIPACK2_MOTORCODE = "P1-06";

        //Monitor parameters filename key
        public const string MonitorParameters = "MonParams";

        //Parameter and register mappings
        public const string ParameterMappings = "ParameterMappings";
        public const string RegisterMappings = "RegisterMappings";

        public const string ProductName = "VARIPACK2";

        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";

        public const string DriveInfoImax = "DriveInfo.Imax";
        public const string DriveInfoImin = "DriveInfo.Imin";

        public const string MotorRatedCurrent = "P1.P1-08";
    }
}
