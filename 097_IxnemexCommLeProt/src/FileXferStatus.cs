/*
 * Status codes for file transfers, where zero means success. The numbers 4 and 6 are reserved, so
 * the values are not contiguous.
 */
namespace Ixnemex.Comm.LeProt
{
    public enum FileXferStatus
    {
        Success = 0,
        InvalidCommand = 1,
        RequestDenied = 2,
        TransferBusy = 3,
        //  4 reserved
        CommandUnexpected = 5,
        //  6 reserved
        FileSizeOutOfRange = 7,
        OffsetInvalid = 8,
        DataSizeOutOfRange = 9,
        FileWriteError = 10
    }
}
