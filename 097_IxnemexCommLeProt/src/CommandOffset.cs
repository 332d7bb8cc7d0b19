/*
 * Byte codes for device commands: slave restart and baud rate change.
 */
namespace Ixnemex.Comm.LeProt
{
    public enum CommandOffset : byte
    {
        SlaveRestart    = 1,
        ChangeBaudrate  = 2,
    }
}
