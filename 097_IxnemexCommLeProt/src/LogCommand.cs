/*
 * Log request commands, with explicit and sparse values from 0 to 255.
 */
namespace Ixnemex.Comm.LeProt
{
    public enum LogCommand
    {
        ReadFirst  = 0,
        ClearLog   = 15,
        ReadNext   = 16,
        ReadSame   = 17,
        Status     = 18,
        Config     = 255,
    }
}
