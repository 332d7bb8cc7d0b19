/*
 * Shared string and numeric constants for the DORVATIA.A2L product. They cover product
 * identifiers, metadata group keys and display names, and the controller register numbers that
 * locate the alarm block, the recent-trip history and the clock fields.
 */
namespace Ixnemex.DorvatiaA2L {
    public class Constants {
        public const string ProductName = "DORVATIA.A2L";
        public const string PRODUCT_GUID = "5C7521EA-C304-4C01-A6E4-9A8DDD896A53";
        public const string LELOC_FILE_NAME = "DORVATIA.A2L.xml";

        /// Groups of parameters (eg metadata - "ParameterNamesGroup1")
        public const string MonitorParameters = "MonParams";
        public const string ParameterMappings = "ParameterMappings";
        public const string RegisterMappings = "RegisterMappings";

        //metadataconfiguration group display names
        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";

        /// <summary>
        /// Alarm registers form one block of 19 starting at 9028, so 9028 through 9046;
        /// DeviceErrorAlarm uses the same 9028 literal as its base when numbering alarms.
        /// </summary>
        public const int DORVATIA_FIRST_ALARM = 9028;
        public const int DORVATIA_ALARM_COUNT = 19;
        /// <summary>
        /// The recent-trip history is three adjacent 20-register blocks, each starting 20 after the
        /// previous one: 16702, 16722 and 16742.
        /// </summary>
        public const int DORVATIA_RECENT_TRIPS_START = 16702;
        public const int DORVATIA_RECENT_TRIPS_DATE_START = 16722;
        public const int DORVATIA_RECENT_TRIPS_TIME_START = 16742;
        public const int DORVATIA_RECENT_TRIPS_COUNT = 20;

        public const int DORVATIA_DATETIME_YEAR_OFFSET = 2000;
        /// <summary>
        /// Controller clock fields, addressed as "Dorvatia." followed by the register number.
        /// </summary>
        public const string DORVATIA_UPDATE_READ_DATETIME = "Dorvatia.9055";
        public const string DORVATIA_UPDATE_WRITE_DATETIME = "Dorvatia.9054";
        public const string DORVATIA_DATETIME_HOUR = "Dorvatia.9049";
        public const string DORVATIA_DATETIME_MIN = "Dorvatia.9050";
        public const string DORVATIA_DATETIME_DAY = "Dorvatia.9051";
        public const string DORVATIA_DATETIME_MONTH = "Dorvatia.9052";
        public const string DORVATIA_DATETIME_YEAR = "Dorvatia.9053";
        public const string DORVATIA_RESET_ALARMS = "Dorvatia.9059";
    }
}
