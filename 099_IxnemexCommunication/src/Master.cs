namespace Ixnemex.Communication
{
    /// <summary>
    /// Base of the protocol masters (LeProt, Modbus, XYModem, DorreviaFc) that talk to devices
    /// over one transport stream.
    /// </summary>
    public abstract class Master
    {
    }
}
