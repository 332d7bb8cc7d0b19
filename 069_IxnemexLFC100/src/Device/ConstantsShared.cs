namespace Ixnemex.LFC100.Device
{
    /// <summary>
    /// Register ids of the command registers the device handling writes. The write-configuration command is the
    /// Modbus configuration command of this product; the daisy-bus scan, datalog erase and write-hidden control
    /// registers are named by the device handling only (this version's register map has none of them).
    /// </summary>
    internal static class ConstantsShared
    {
        public const string REG_COMMANDS_WRITE_CONFIGURATION = Constants.LfcModbusConfigCommandId;

        public const string REG_COMMANDS_DAISYBUS_SCAN = "Commands.DaisyBusScan";

        public const string REG_COMMANDS_DATALOG_ERASE = "Commands.DatalogErase";

        public const string REG_CONTROL_WRITE_HIDDEN = "Control.WriteHidden";
    }
}
