/*
 * Byte codes that name sets of value choices for parameters. They begin at 100, above every
 * ParameterFormat value, run to 115, and then jump to 150, to 160 through 164, and to 169.
 */
namespace Ixnemex.Comm.LeProt
{
    public enum ParameterToggle : byte
    {
        ToggleNone	= 100,
        ToggleOn	= 101,
        ToggleRun	= 102,
        ToggleSpeed	= 103,
        ToggleReset	= 104,
        ToggleTrue	= 105,
        ToggleStart	= 106,
        ToggleYes	= 107,
        ToggleAlarmState = 108,
        ToggleAlarmSeverity = 109,
        ToggleAlarmSeverityBit = 110,
        ToggleAlarmReset = 111,
        ToggleMonState = 112,
        ToggleEnvZone = 113,
        ToggleEnvStatus = 114,
        ToggleLowHigh = 115,
        ToggleAppType_Choices = 150,
        ToggleComCmd_Choices = 160,
        ToggleComCmdReply_Choices = 161,
        ToggleComCfgStatus_Choices = 162,
        ToggleComBaudRate = 163,
        ToggleComParity_Choices = 164,
        ToggleParamErrCode = 169

    }
}
