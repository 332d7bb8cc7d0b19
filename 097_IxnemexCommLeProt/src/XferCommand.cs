namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// Codes group as 0x01-0x0F, 0x11-0x1F and 0x21-0x22, with aborts at 0xFE and 0xFF.
    /// </summary>
    public enum XferCommand
    {
        StartFileTransfer   = 0x1,    // Starts the transfer
        TransferFilePartData = 0x2,   // Transfers data in request
        TransferFileStatus  = 0x3,    // Check if file exists
        TransferComplete    = 0xF,
        RequestAbort        = 0xFE,
        TransferAbort       = 0xFF,
        FileRequest         = 0x11,     // Starts the transfer
        FileInfo            = 0x12,     // File information, response to #FileRequest
        RequestFilePart      = 0x13,     // Request file part
        RequestFilePartData  = 0x14,     // File part data, response to #RequestFilePart
        RequestComplete       = 0x1F,
        FileDelete          = 0x21,     // Delete file
        FileList            = 0x22,     // Get file list
    }
}
