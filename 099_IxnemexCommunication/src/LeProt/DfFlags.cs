using System;

namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Parameter flags of the upload entries, under the names this library uses. The bits are
    /// those of the protocol library (Ixnemex.Comm.LeProt.DfFlags), which gives them the same
    /// meaning: Static = Const (cleared without statics support), Serial = ParameterSetup,
    /// Write = FactorySetup (write level 2), Read = Hidden (levels 3/3), Password = ReadOnly
    /// (write level 255).
    /// </summary>
    [Flags]
    public enum DfFlags : byte
    {
        None = 0x00,
        Static = 0x02,
        Serial = 0x10,
        Write = 0x20,
        Read = 0x40,
        Password = 0x80,
    }
}
