/*
 * 32-bit flags for optional capabilities, such as baud rate switching, data logging, and file
 * upload, download, delete and listing. Each flag uses its own bit, so values combine bitwise.
 */
using System;

namespace Ixnemex.Comm.LeProt
{
    [Flags]
    public enum LaBussSoftFeatures : uint
    {
        None            = 0x00,
        Statics         = 0x01,
        Upload2         = 0x02,
        BaudrateSwitch  = 0x04,
        FullBuffer      = 0x08,
        Datalog         = 0x10,
        AccessLevel     = 0x20,
        FileUpload      = 0x40,
        FileDownload    = 0x80,
        ParamXfer       = 0x100,
        FileDelete      = 0x200,
        FileList        = 0x400,
    }
}
