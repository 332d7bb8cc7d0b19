/*
 * Byte codes that identify the kind of a telegram.
 */
namespace Ixnemex.Comm.LeProt
{
    public enum LaBussTelegramType : byte
    {
        Call = 0,
        Log = 0x04,
        UnitId = 0x06,
        Fumogram = 0x0A,
        Command = 0x0C,
        SwId = 0x0D,
        FileXfer = 0x0E,
    }
}
