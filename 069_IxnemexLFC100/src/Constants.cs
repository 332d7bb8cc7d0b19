using Ixnemex.LFC;

namespace Ixnemex.LFC100
{
  /// <summary>
  /// Identifiers are const strings, so their values are compiled into callers; changing one needs
  /// those callers rebuilt too.
  /// </summary>
  public class Constants
  {
    #region public members
    
    // ---------------
    // PRODUCT GUID
    // ---------------
    public const string 
      PRODUCT_GUID = "06FFFF4A-F4A4-4758-813B-507E05F1A56C"; 

    // LFC100 LELOC file name
    public const string LELOC_FILE_NAME = @"LFC100.xml";

    /// <summary>
    /// Section names used as lookup keys; they must match the names used by the configuration data
    /// exactly.
    /// </summary>
    public const string ParameterMappings = "ParameterMappings";
    public const string RegisterMappings = "RegisterMappings";

    // --------------------------
    // DEVICE CSV CONSTANT STRINGS
    // --------------------------

    public const string
      LFC_INFO_SERIAL = "ComprSerialNoInfo",
      LFC_COMPR_INFO = "ComprModelInfo",
      REGISTERS = "Registers",
      PARAMETERS = "Parameters",

      // LFC100 product - product name
      ProductName = "LFC100";

    // Register for initiating configuration of the LFC via Modbus
    public const string LfcModbusConfigCommandId = "COM_Config.Cmd";

    // Value written into register above to initiate configuration of the LFC
    public const double LfcModbusConfigCommandProgramValue = 2.0;

    // Used via Modbus to reset an LFC
    public const string SERVICE_RESETPARAMS = "Service.ResetParams";

    // Used for entering service via Modbus
    public const string SERVICE_DATA = "Service.ServiceData";
    /// <summary>
    /// Service command register, used together with SERVICE_DATA when entering service mode.
    /// </summary>
    public const string SERVICE_CMD = "Service.ServiceCmd";

    /// <summary>
    /// Name of the register holding the device software version.
    /// </summary>
    public const string SW_VER = "VerInfoSW.SW_Version";

    #endregion public members

    #region internal members
    // Collection of registers that must be read to configure the LFC
    public static readonly string[] _lfcModbusConfigRegisterIds = new[]
                                                                    {
                                                                      Support.StringResources.ReadPackedString(1),
                                                                      Support.StringResources.ReadPackedString(38),
                                                                      Support.StringResources.ReadPackedString(77),
                                                                      Support.StringResources.ReadPackedString(112)
                                                                    };
    #endregion internal members
  }
}
