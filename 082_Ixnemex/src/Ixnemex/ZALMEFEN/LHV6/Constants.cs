/*
 * Holds string keys for the parameter-mapping, register-mapping, register, parameter and
 * alarm-type sections, plus the product's XML file name, product name and fixed GUID.
 */
namespace Ixnemex.ZALMEFEN.LHV6
{
    public static class Constants
    {
        public const string ParameterMappings = "ParameterMappings";
        public const string RegisterMappings = "RegisterMappings";
        public const string ALARM_TYPES = "AlarmTypes";
        public const string LELOC_FILE_NAME = "ZALMEFEN-LHV6.xml";
        public const string PRODUCT_GUID = "5ACF3861-85C7-4D5B-B721-D4FC02518F04";
        public const string ProductName = "ZALMEFEN-LHV6";

        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";
    }
}
