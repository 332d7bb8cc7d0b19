/*
 * Shared string constants for this product: resource file and product identifiers, and the context
 * registry keys under which ProductConfig stores mappings, alarm types, registers and parameters
 * for other classes to read.
 */
namespace Ixnemex.LMC320DALROTIX
{
  public class Constants
  {
    public const string LELOC_FILE_NAME = "LMC_320_SMART.xml";
    public const string ParameterMappings = "ParameterMappings";
    public const string RegisterMappings = "RegisterMappings";
    public const string ExtensionGuid = "5B4B84C0-D7CE-4C13-B59C-1F8972A56989";
    public const string PRODUCT_GUID = "01956D8A-BF5A-4675-B76A-720322A0D06D";
    public const string ALARM_TYPES = "AlarmTypes";
    public const string REGISTERS = "Registers";
    public const string PARAMETERS = "Parameters";
    public const string ProductName = "LMC320DALROTIX";
    public const string FirmwareUpdateWindowId = "LMC320DALROTIXFirmwareUpdate";
    public const string REGISTER_INFO_APPVERSION = "Info.AppVersion";
  }
}
